/*
 * Read-only prospect summary: id, business type and status names, and nested property view details
 * that start as a new instance.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Prospect
{
    public class ProspectViewResponse
    {
        public int ProspectPropertyId { get; set; }
        public string? BusinessTypeName { get; set; }
        public string? ProspectStatusTypeName { get; set; }
        public PropertyViewResponse PropertyViewDetails { get; set; } = new();
    }
}
