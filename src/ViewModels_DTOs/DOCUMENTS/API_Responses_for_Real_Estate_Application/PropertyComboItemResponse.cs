namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Single item in the property combo (id, description, optional contract metadata).
    /// </summary>
    public sealed record PropertyComboItemResponse
    {
        public int PropertyId { get; init; }

        /// <summary>
        /// Defaults to empty, so the combo always receives a non-null label.
        /// </summary>
        public string DisplayLabel { get; init; } = string.Empty;

        /// <summary>
        /// Null when the property carries no contract metadata. This field and
        /// ContractPropertyNumber are both optional.
        /// </summary>
        public int? ContractPropertyId { get; init; }

        /// <summary>
        /// Contract property number (or string representation) for display/linkage.
        /// </summary>
        public string? ContractPropertyNumber { get; init; }

        /// <summary>
        /// Cadastral reference for display/linkage.
        /// </summary>
        public string? CadastralReference { get; init; }
    }
}
