/*
 * Flat template record. Type, subtype, format, export mode and orientation each appear as an int
 * id paired with a nullable display name. The Figma node type has only an id.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class MarketingTemplateResponse
    {
        public int MarketingTemplateId { get; set; }
        /// <summary>
        /// The record has both an int key and a Guid TemplateId.
        /// </summary>
        public Guid TemplateId { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public string? Name { get; set; }
        public string? ThumbnailUrl { get; set; }
        public int MarketingTemplateTypeId { get; set; }
        public string? MarketingTemplateTypeName { get; set; }
        public int MarketingTemplateSubTypeId { get; set; }
        public string? MarketingTemplateSubTypeName { get; set; }
        public int MarketingTemplateFormatTypeId { get; set; }
        public string? MarketingTemplateFormatTypeName { get; set; }
        public int MarketingTemplateExportModeTypeId { get; set; }
        public string? MarketingTemplateExportModeTypeName { get; set; }
        public int MarketingTemplateOrientationTypeId { get; set; }
        public string? MarketingTemplateOrientationTypeName { get; set; }
        public int MarketingTemplateFigmaNodeTypeId { get; set; }
    }
}
