namespace RealEstate.Shared.APIRequestModels.Common
{
    /// <summary>
    /// Base of the *SearchRequest models: free-text term and ordering.
    /// </summary>
    public class SearchRequest
    {
        public string? SearchTerm { get; set; }

        public string? OrderBy { get; set; }

        public string? Order { get; set; }
    }
}
