/*
 * One row in a list of landing pages. It holds agent, template and theme names and slugs, a broker
 * flag, the publish state, the last update time and the public URL.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPageListResponse
    {
        public int LandingPageId { get; set; }
        public string AgentName { get; set; } = string.Empty;
        public string AgentSlug { get; set; } = string.Empty;
        public string TemplateName { get; set; } = string.Empty;
        public string TemplateSlug { get; set; } = string.Empty;
        public bool IsBroker { get; set; }
        public int? LandingPageThemeId { get; set; }
        public string? ThemeName { get; set; }
        public string? ThemeSlug { get; set; }
        public bool IsPublished { get; set; }
        /// <summary>
        /// Nullable, so a row can have no recorded update time.
        /// </summary>
        public DateTime? UpdatedDate { get; set; }
        public string PublicUrl { get; set; } = string.Empty;
    }
}
