/*
 * Carries an edit to a landing page. Unlike the create request, it has no agency id, and its
 * template and agent ids are nullable.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.LandingPages;

public class UpdateLandingPageRequest
{
    public int? LandingPageTemplateId { get; set; }
    public int? AgentId { get; set; }
    [Required, MinLength(1)]
    public string Content { get; set; } = string.Empty;
    public bool IsPublished { get; set; }

    [RegularExpression(@"^\d{10,}$", ErrorMessage = "Meta Pixel debe ser numérico (mínimo 10 dígitos).")]
    public string? MetaPixelId { get; set; }
    [RegularExpression(@"^GTM-[A-Z0-9]{6,8}$", ErrorMessage = "Formato GTM-XXXXXXX inválido.")]
    public string? GoogleTagId { get; set; }
    /// <summary>
    /// G- then eight to twelve uppercase letters or digits: G-ABCD1234 passes and G-ABC123 fails;
    /// null or empty skips the check.
    /// </summary>
    [RegularExpression(@"^G-[A-Z0-9]{8,12}$", ErrorMessage = "Formato GA4 inválido (G-XXXXXXXXXX).")]
    public string? GoogleAnalyticsMeasurementId { get; set; }

    public string? SeoTitle { get; set; }
    public string? SeoDescription { get; set; }
    public string? SeoOgImageUrl { get; set; }
    public int? LandingPageThemeId { get; set; }
    public string? LeadNotificationEmail { get; set; }
    public string? UrlSlug { get; set; }
}
