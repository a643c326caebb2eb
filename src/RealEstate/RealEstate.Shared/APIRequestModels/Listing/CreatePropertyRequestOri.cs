/*
 * Carries the fields of a new property: type and subtype ids, room counts, sizes, floor data,
 * address id, condition and energy ratings, cadastral and land-register data, and amenity flags.
 * Only the two type ids are marked required, and the string fields have length limits that share
 * one resource message.
 */
using RealEstate.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Listing;

public class CreatePropertyRequestOri
{
    /// <summary>
    /// Non-nullable ints always satisfy Required, so an omitted type id binds as 0 instead of
    /// failing.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    public int PropertyTypeId { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    public int PropertySubTypeId { get; set; }

    /// <summary>
    /// The counts and sizes below are nullable, so an omitted value stays null rather than becoming
    /// 0.
    /// </summary>
    public int? Bedrooms { get; set; }

    public int? Bathrooms { get; set; }

    public int? HalfBathrooms { get; set; }

    public int? ParkingSpaces { get; set; }

    public decimal? TotalSpace { get; set; }

    public decimal? CoveredSpace { get; set; }

    public decimal? LotSize { get; set; }

    /// <summary>
    /// At most two characters; StringLength accepts null, so the unit may be omitted.
    /// </summary>
    [StringLength(2, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
    public string LandSizeUnit { get; set; }

    public decimal? LotLength { get; set; }

    public decimal? LotWidth { get; set; }

    public int? NumberFloorsBuilding { get; set; }

    public int? NumberFloor { get; set; }

    public long? AddressId { get; set; }

    /// <summary>
    /// Up to 1000 characters of text; null is allowed.
    /// </summary>
    [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
    public string RecentRenovations { get; set; }

    public int? PropertyConditionTypeId { get; set; }

    public int? OrientationTypeId { get; set; }

    /// <summary>
    /// Capped at 20 characters, as is EnergyEmissionsRating.
    /// </summary>
    [StringLength(20, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
    public string EnergyRating { get; set; }

    [StringLength(20, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
    public string EnergyEmissionsRating { get; set; }

    public int? PropertyCategoryTypeId { get; set; }

    /// <summary>
    /// Nullable, so an omitted value stays null instead of defaulting to true or false.
    /// </summary>
    public bool? IsActive { get; set; }

    [StringLength(255, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
    public string CadastralReference { get; set; }

    public int? YearBuilt { get; set; }

    public int? PropertyLocationTypeId { get; set; }

    public int? KitchenStatusTypeId { get; set; }

    public DateTime? RecentRenovationsDate { get; set; }

    public int? RegisterBook { get; set; }

    public int? RegisterEstate { get; set; }

    public int? RegisterFolio { get; set; }

    public long? RegisterMunicipalityId { get; set; }

    public int? RegisterNumber { get; set; }

    public int? RegisterTome { get; set; }

    public bool? IsAccessibility { get; set; }

    public bool? IsPetFrendly { get; set; }

    public bool? IsSports { get; set; }

    public bool? IsElevator { get; set; }

    public int? CadastralValueTypeId { get; set; }

    public int? HeatingTypeId { get; set; }
}
