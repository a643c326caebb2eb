namespace RealEstate.Shared.APIResponseModels.Commom
{
    /// <summary>
    /// Paged list returned by the Get...(skip, take, search) calls: one page of items and the total count.
    /// </summary>
    public class ListPagedResponse<T>
    {
        public List<T> Items { get; set; } = new();

        public int TotalCount { get; set; }
    }
}
