/*
 * Adds optional banner name and placement filters to the shared SearchRequest fields.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.Banner
{
    public class BannerSearchRequest : SearchRequest
    {
        public string? BannerName { get; set; }
        public string? Placement { get; set; }
    }
}
