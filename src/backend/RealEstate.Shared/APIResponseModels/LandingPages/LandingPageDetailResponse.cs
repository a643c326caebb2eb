/*
 * Full view of one landing page for editing. It holds template, agent and agency details, the
 * Content string with its Schema and DefaultContent strings, the publish flag, tracking ids, SEO
 * fields, theme data, URL slug and public URL. Non-nullable strings default to empty, while the
 * theme id and the other optional fields can be null.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPageDetailResponse
    {
        public int LandingPageId { get; set; }
        public int LandingPageTemplateId { get; set; }
        public string TemplateSlug { get; set; } = string.Empty;
        public int AgentId { get; set; }
        public string AgentName { get; set; } = string.Empty;
        public string AgentSlug { get; set; } = string.Empty;
        public string? AgentPhotoUrl { get; set; }
        public string? AgentPhone { get; set; }
        public string? AgentEmail { get; set; }
        public string? AgentProfileDescription { get; set; }
        public int AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public string? AgencyLogoUrl { get; set; }
        public string Content { get; set; } = string.Empty;
        public string Schema { get; set; } = string.Empty;
        public string DefaultContent { get; set; } = string.Empty;
        public bool IsPublished { get; set; }
        public string? MetaPixelId { get; set; }
        public string? GoogleTagId { get; set; }
        public string? GoogleAnalyticsMeasurementId { get; set; }
        public string? SeoTitle { get; set; }
        public string? SeoDescription { get; set; }
        public string? SeoOgImageUrl { get; set; }
        /// <summary>
        /// Nullable, so a page can exist without a theme id.
        /// </summary>
        public int? LandingPageThemeId { get; set; }
        public string? ThemeName { get; set; }
        public string? ThemeSlug { get; set; }
        public string? LeadNotificationEmail { get; set; }
        public string? UrlSlug { get; set; }
        public string? PublicUrl { get; set; }
    }
}
