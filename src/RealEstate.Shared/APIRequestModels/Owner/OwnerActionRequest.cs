namespace RealEstate.Shared.APIRequestModels.Owner
{
    /// <summary>
    ///     Base for the owner requests: a prospect-property id plus the contact ids it applies to.
    /// </summary>
    public abstract class OwnerActionRequest
    {
        public int ProspectPropertyId { get; set; }
        /// <summary>
        /// Starts empty, so ContactIds is never null on a fresh instance.
        /// </summary>
        public List<long> ContactIds { get; set; } = [];
    }
}
