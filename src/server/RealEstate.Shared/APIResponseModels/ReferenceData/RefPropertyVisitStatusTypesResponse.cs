namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblPropertyVisitStatusTypes lookup data.
    /// </summary>
    public record RefPropertyVisitStatusTypesResponse
    {
        /// <summary>
        /// Unique identifier for the property visit status type.
        /// </summary>
        public int PropertyVisitStatusTypeId { get; set; }

        /// <summary>
        /// Name of the property visit status type.
        /// </summary>
        public string PropertyVisitStatusTypeName { get; set; } = string.Empty;

        /// <summary>
        /// Indicates whether this status is currently active.
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Display order for the status type.
        /// </summary>
        public int Order { get; set; }
    }
}
