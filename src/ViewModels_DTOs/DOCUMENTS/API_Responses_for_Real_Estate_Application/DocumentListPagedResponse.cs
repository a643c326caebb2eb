namespace RealEstate.Shared.APIResponseModels.DocumentManagement
{
    /// <summary>
    /// Paginated document list for admin or pending-classification grid.
    /// </summary>
    public sealed record DocumentListPagedResponse
    {
        /// <summary>
        /// Initialised to an empty list, so an empty page serialises as [] rather than null.
        /// </summary>
        public List<DocumentListItemResponse> Items { get; init; } = [];

        public int TotalCount { get; init; }

        public int Page { get; init; }

        public int PageSize { get; init; }
    }
}
