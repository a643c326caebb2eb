/*
 * A landing page template with its id, name, slug, schema and default content. All of the strings
 * default to empty, so none of them is null when the payload omits it.
 */
namespace RealEstate.Shared.APIResponseModels.LandingPages
{
    public class LandingPageTemplateResponse
    {
        public int LandingPageTemplateId { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Slug { get; set; } = string.Empty;
        public string Schema { get; set; } = string.Empty;
        public string DefaultContent { get; set; } = string.Empty;
    }
}
