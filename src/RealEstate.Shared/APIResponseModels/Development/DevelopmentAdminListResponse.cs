/*
 * One row of the admin development list: core listing fields, publish state, agency, audit dates
 * and a unit count.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentAdminListResponse
{
    public int DevelopmentId { get; set; }
    public string Name { get; set; } = null!;
    public string Slug { get; set; } = null!;
    public string? Location { get; set; }
    public int StatusType { get; set; }
    public decimal? MinPrice { get; set; }
    public int? TotalUnits { get; set; }
    public string? HeroImageUrl { get; set; }
    public bool IsPublished { get; set; }
    public int? AgencyId { get; set; }
    public DateTimeOffset CreatedDate { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
    /// <summary>
    /// Separate from the nullable TotalUnits; the two values are set independently and may differ.
    /// </summary>
    public int UnitCount { get; set; }
}
