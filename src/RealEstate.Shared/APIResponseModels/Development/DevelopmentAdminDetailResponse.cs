/*
 * Full admin view of one development: listing data, map coordinates, publishing and SEO fields,
 * contact and address identifiers, audit dates, the assigned agent, its units and its typologies.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentAdminDetailResponse
{
    public int DevelopmentId { get; set; }
    public int? DevelopmentTemplateId { get; set; }
    /// <summary>
    /// Name, Slug and Content use null! instead of a default, so a newly built instance holds null
    /// in them until a mapper sets them, unlike the public response, which starts with empty
    /// strings.
    /// </summary>
    public string Name { get; set; } = null!;
    public string Slug { get; set; } = null!;
    public string? Location { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public int StatusType { get; set; }
    public decimal? MinPrice { get; set; }
    public int? TotalUnits { get; set; }
    public DateTime? CompletionDate { get; set; }
    public string Content { get; set; } = null!;
    public string? HeroImageUrl { get; set; }
    public bool IsPublished { get; set; }
    public string? SeoTitle { get; set; }
    public string? SeoDescription { get; set; }
    public string? MetaPixelCode { get; set; }
    public int? AgencyId { get; set; }
    public string? ContactEmails { get; set; }
    public long? ContactId { get; set; }
    public string? ContactName { get; set; }
    /// <summary>
    /// The address is spread over separate nullable fields rather than a nested object, so a
    /// development may carry no address at all.
    /// </summary>
    public long? AddressId { get; set; }
    public string? StreetName { get; set; }
    public string? PostalCode { get; set; }
    public long? MunicipalityId { get; set; }
    public int? ZoneId { get; set; }
    public long? CountryId { get; set; }
    public string? BuildingNumber { get; set; }
    public DateTimeOffset CreatedDate { get; set; }
    public DateTimeOffset? UpdatedDate { get; set; }
    /// <summary>
    /// Null when no agent is set; Units and Typologies start as empty lists.
    /// </summary>
    public DevelopmentAgentResponse? Agent { get; set; }
    public List<DevelopmentUnitAdminResponse> Units { get; set; } = [];
    public List<DevelopmentTypologyResponse> Typologies { get; set; } = [];
}
