/*
 * Describes the static pages linked to a template, each with a frame id, blob URL, file name, sort
 * order and active flag. A separate shape holds the template's flag for using static pages.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class StaticPageResponse
    {
        public int MarketingTemplateStaticPageId { get; set; }
        public Guid TemplateId { get; set; }
        public string? FrameId { get; set; }
        public string? BlobUrl { get; set; }
        public int SortOrder { get; set; }
        public bool IsActive { get; set; }
        public string? FileName { get; set; }
    }

    public class TemplateConfigResponse
    {
        public Guid TemplateId { get; set; }
        public bool UseStaticPages { get; set; }
    }
}
