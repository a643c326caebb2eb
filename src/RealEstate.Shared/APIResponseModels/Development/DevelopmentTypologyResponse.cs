/*
 * Describes a typology within a development, with its layout, areas, property type, features and
 * advertising text, the counts of units and available units, the lowest price and its photos.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

/// <summary>
/// One photo of a typology; SortOrder gives its place among that typology's photos.
/// </summary>
public class DevelopmentTypologyPhotoResponse
{
    public long DevelopmentTypologyPhotoId { get; set; }
    public string PhotoUrl { get; set; } = null!;
    public int SortOrder { get; set; }
}

public class DevelopmentTypologyResponse
{
    public int DevelopmentTypologyId { get; set; }
    public int DevelopmentId { get; set; }
    public string Name { get; set; } = null!;
    public int? PropertyTypeId { get; set; }
    public string? PropertyTypeName { get; set; }
    public int? PropertySubTypeId { get; set; }
    public string? PropertySubTypeName { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public decimal? BuiltArea { get; set; }
    public decimal? UsableArea { get; set; }
    public decimal? ExteriorArea { get; set; }
    public string? FloorPlanImageUrl { get; set; }
    /// <summary>
    /// Orders typologies within a development; this model does not enforce unique values.
    /// </summary>
    public int SortOrder { get; set; }
    public string? AdTitle { get; set; }
    public string? AdDescription { get; set; }
    /// <summary>
    /// Holds feature ids only, without names; an empty list means no features.
    /// </summary>
    public List<int> FeatureTypeIds { get; set; } = [];
    public int? PropertyConditionTypeId { get; set; }
    public string? EnergyRating { get; set; }
    /// <summary>Number of live units assigned to this typology.</summary>
    public int UnitCount { get; set; }
    /// <summary>Number of units with Status == Available.</summary>
    public int AvailableUnitCount { get; set; }
    /// <summary>Minimum price among available units; null if no priced units.</summary>
    public decimal? MinPrice { get; set; }
    /// <summary>
    /// Kept in the order assigned; each photo's SortOrder is there for ordering them.
    /// </summary>
    public List<DevelopmentTypologyPhotoResponse> Photos { get; set; } = [];
}
