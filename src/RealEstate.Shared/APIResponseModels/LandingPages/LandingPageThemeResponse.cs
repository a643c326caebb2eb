/*
 * A landing page theme with its id, name, slug, an optional description, and whether it is active.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPageThemeResponse
    {
        public int LandingPageThemeId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Slug { get; set; } = string.Empty;
        public string? Description { get; set; }
        public bool IsActive { get; set; }
    }
}
