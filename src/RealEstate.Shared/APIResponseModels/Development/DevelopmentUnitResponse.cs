/*
 * Public view of a development unit with the admin unit's sizing, price, status, floor and
 * typology fields, but without property links or content.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentUnitResponse
{
    public int DevelopmentUnitId { get; set; }
    /// <summary>
    /// Defaults to an empty string here, while the admin unit keeps it nullable.
    /// </summary>
    public string Reference { get; set; } = string.Empty;
    public string? Typology { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public decimal? BuiltArea { get; set; }
    public decimal? UsableArea { get; set; }
    public decimal? ExteriorArea { get; set; }
    public decimal? Price { get; set; }
    public int Status { get; set; }
    public string? FloorPlanImageUrl { get; set; }
    public int SortOrder { get; set; }
    public int? DevelopmentTypologyId { get; set; }
    public string? TypologyName { get; set; }
    public string? Floor { get; set; }
    public bool IsVisibleOnSite { get; set; }
}
