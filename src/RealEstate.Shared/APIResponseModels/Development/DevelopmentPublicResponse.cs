/*
 * Public view of one development for its page: location and coordinates, pricing, completion date,
 * content, SEO fields, contact emails and the lists of units and agents.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentPublicResponse
{
    public int DevelopmentId { get; set; }
    public string Name { get; set; } = string.Empty;
    public string Slug { get; set; } = string.Empty;
    public string? Location { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public int StatusType { get; set; }
    public decimal? MinPrice { get; set; }
    public int? TotalUnits { get; set; }
    public DateTime? CompletionDate { get; set; }
    public string Content { get; set; } = string.Empty;
    public string? HeroImageUrl { get; set; }
    public string? SeoTitle { get; set; }
    public string? SeoDescription { get; set; }
    public string? MetaPixelCode { get; set; }
    public int? AgencyId { get; set; }
    /// <summary>
    /// ContactEmails and AgencyEmail are separate strings; this model does not merge them.
    /// </summary>
    public string? ContactEmails { get; set; }
    public string? AgencyEmail { get; set; }
    /// <summary>
    /// Both lists start empty, so a development with no units or agents serializes as empty arrays.
    /// </summary>
    public List<DevelopmentUnitResponse> Units { get; set; } = [];
    public List<DevelopmentAgentResponse> Agents { get; set; } = [];
}
