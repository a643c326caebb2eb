/*
 * Minimal card with id, name, optional slug and photo, an available-unit count and a minimum price
 * that may be null.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

/// <summary>Lightweight development card for reporting dashboards.</summary>
public class DevelopmentSummaryCard
{
    public int DevelopmentId { get; set; }
    public string Name { get; set; } = "";
    public string? Slug { get; set; }
    public string? HeroPhotoUrl { get; set; }
    public int AvailableUnits { get; set; }
    public decimal? MinPrice { get; set; }
}
