/*
 * Compact public listing card for a development; Name and Slug default to empty strings, so they
 * are not null after construction.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentListItemResponse
{
    public int DevelopmentId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Slug { get; set; } = string.Empty;
    public string? Location { get; set; }
    public int StatusType { get; set; }
    public decimal? MinPrice { get; set; }
    public int? TotalUnits { get; set; }
    public string? HeroImageUrl { get; set; }
}
