/*
 * Carries a typology's name, optional property characteristics, feature type ids and ordered photo
 * entries for creation.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Development;

public class CreateDevelopmentTypologyRequest
{
    [Required]
    public string Name { get; set; }

    public int? PropertyTypeId { get; set; }
    public int? PropertySubTypeId { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public decimal? BuiltArea { get; set; }
    public decimal? UsableArea { get; set; }
    public decimal? ExteriorArea { get; set; }
    public string? FloorPlanImageUrl { get; set; }
    public string? AdTitle { get; set; }
    public string? AdDescription { get; set; }
    public int? PropertyConditionTypeId { get; set; }
    public string? EnergyRating { get; set; }

    /// <summary>
    /// Both lists start empty, so an omitted array deserializes to an empty list rather than null.
    /// </summary>
    public List<int> FeatureTypeIds { get; set; } = new();
    public List<DevelopmentTypologyPhotoRequest> Photos { get; set; } = new();
}

/// <summary>
/// Each photo carries a URL, an optional id and a sort position that defaults to 0.
/// </summary>
public class DevelopmentTypologyPhotoRequest
{
    public long? DevelopmentTypologyPhotoId { get; set; }
    public string PhotoUrl { get; set; }
    public int SortOrder { get; set; }
}
