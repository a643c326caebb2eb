/*
 * Public view of a landing page. It has the template and theme slugs, the agent and agency
 * profile, the page Content string, tracking ids, SEO fields, a lead notification email and
 * testimonials. Required strings default to empty, and optional ones stay null when no value is
 * set.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPagePublicResponse
    {
        public int LandingPageId { get; set; }
        public string TemplateSlug { get; set; } = string.Empty;
        public string? ThemeSlug { get; set; }

        public string AgentName { get; set; } = string.Empty;
        public string AgentSlug { get; set; } = string.Empty;
        public string? UrlSlug { get; set; }
        public string? AgentUserId { get; set; }
        public string? AgentEmail { get; set; }
        public string? AgentPhone { get; set; }
        public string? AgentPhotoUrl { get; set; }
        public string? AgentProfileDescription { get; set; }
        public int AgencyId { get; set; }
        public string? AgencyName { get; set; }
        public string? AgencyLogoUrl { get; set; }

        public string Content { get; set; } = string.Empty;

        public string? MetaPixelId { get; set; }
        public string? GoogleTagId { get; set; }
        public string? GoogleAnalyticsMeasurementId { get; set; }

        public string? SeoTitle { get; set; }
        public string? SeoDescription { get; set; }
        public string? SeoOgImageUrl { get; set; }

        public string? LeadNotificationEmail { get; set; }

        /// <summary>
        /// Starts as an empty list, so a page without testimonials gives an empty list and not
        /// null.
        /// </summary>
        public List<TestimonialItem> Testimonials { get; set; } = new();
    }

    public class TestimonialItem
    {
        public string? Text { get; set; }
        public string? AuthorName { get; set; }
        public string? AuthorType { get; set; }
        /// <summary>
        /// Nullable, so a testimonial can come without a rating.
        /// </summary>
        public int? Rating { get; set; }
        public DateTime? Date { get; set; }
    }
}
