/*
 * Carries a landing page theme's name, slug, optional description and active flag.
 */
namespace RealEstate.Shared.APIRequestModels.LandingPages;

public class UpdateLandingPageThemeRequest
{
    public string Name { get; set; } = string.Empty;
    public string Slug { get; set; } = string.Empty;
    public string? Description { get; set; }
    public bool IsActive { get; set; }
}
