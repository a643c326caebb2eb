/*
 * A reduced landing page theme holding only id, name and slug, without the description or active
 * flag.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPageThemeOptionResponse
    {
        public int LandingPageThemeId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Slug { get; set; } = string.Empty;
    }
}
