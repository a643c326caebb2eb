/*
 * Read-only property summary with basic layout and area details plus qualification criteria flags.
 * Apart from the property id, every field is nullable, so each qualification flag can be true,
 * false or unset.
 */
namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyViewResponse
{
    public int PropertyId { get; set; }

    // Basic Info
    public string? PropertyTypeName { get; set; }
    public string? PropertySubTypeName { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public int? HalfBathrooms { get; set; }
    public int? ParkingSpaces { get; set; }
    public decimal? TotalSpace { get; set; }
    public decimal? CoveredSpace { get; set; }
    public decimal? LotSize { get; set; }
    public string? MainPhotoUrl { get; set; }

    // Qualification Criteria
    public bool? QualifiableForResidential { get; set; }
    /// <summary>
    /// This set of nine flags is wider than the four qualification flags in the list response.
    /// </summary>
    public bool? QualifiableForRooms { get; set; }
    public bool? QualifiableForBathrooms { get; set; }
    public bool? QualifiableForConstructions { get; set; }
    public bool? QualifiableForNetArea { get; set; }
    public bool? QualifiableForView { get; set; }
    public bool? QualifiableForOrientation { get; set; }
    public bool? QualifiableForCoveredSpace { get; set; }
    public bool? QualifiableForPropertyCondition { get; set; }
}
