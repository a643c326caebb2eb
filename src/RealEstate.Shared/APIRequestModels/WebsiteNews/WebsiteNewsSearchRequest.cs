/*
 * Extends the shared search request with a nullable Visible flag.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.WebsiteNews
{
    public class WebsiteNewsSearchRequest : SearchRequest
    {
        public bool? Visible { get; set; }
    }
}
