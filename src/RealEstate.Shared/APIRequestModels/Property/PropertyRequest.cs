/*
 * Carries the full description of a property: its type and subtype, rooms, areas, lot size,
 * building data, energy data and orientation. It also holds the address and the nested feature,
 * ad, photo, floor plan, video and document lists. Only the type and subtype are marked required,
 * and every other scalar is nullable.
 */
using RealEstate.Shared.Resources;
using RealEstate.Shared.APIRequestModels.Address;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.Enums;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyRequest
{
    /// <summary>
    /// Because the type is int?, an omitted value stays null and fails this check. The error
    /// message comes from the FieldRequired resource in ErrorMessages.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
    public int? PropertyTypeId { get; set; }
    /// <summary>
    /// Follows the same required rule and resource message as PropertyTypeId.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
    public int? PropertySubTypeId { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public int? HalfBathrooms { get; set; }
    public int? KitchenStatusTypeId { get; set; }
    public int? ParkingSpaces { get; set; }
    public decimal? TotalSpace { get; set; }
    public decimal? CoveredSpace { get; set; }
    public decimal? LotSize { get; set; }
    public string? LandSizeUnit { get; set; }
    public decimal? LotLength { get; set; }
    public decimal? LotWidth { get; set; }
    public int? NumberFloorsBuilding { get; set; }
    public int? NumberFloor { get; set; }
    public int? PropertyConditionTypeId { get; set; }
    public int? PropertyLocationTypeId { get; set; }
    public bool? IsElevator { get; set; }
    public int? YearBuilt { get; set; }
    public string? EnergyRating { get; set; }
    public string? EnergyEmissionsRating { get; set; }
    public int? HeatingTypeId { get; set; }
    public decimal? EnergyConsumption { get; set; }
    public decimal? EmissionConsumption { get; set; }
    public string? EnergyCertificateNumber { get; set; }
    public DateTime? EnergyCertificateExpiryDate { get; set; }
    /// <summary>
    /// The four orientation flags are separate, so several can be true at once.
    /// </summary>
    public bool? OrientationNorth { get; set; }
    public bool? OrientationSouth { get; set; }
    public bool? OrientationEast { get; set; }
    public bool? OrientationWest { get; set; }
    public int? ContractStatusTypeId { get; set; }
    /// <summary>
    /// Starts as a new address object, so it is not null unless a caller assigns null.
    /// </summary>
    public UpdateAddressRequest Address { get; set; } = new UpdateAddressRequest();
    /// <summary>
    /// Its elements are int?, so the list may hold null entries; it starts as an empty array.
    /// </summary>
    public IEnumerable<int?> FeatureTypeIdList { get; set; } = Array.Empty<int?>();
    /// <summary>
    /// These collections all start empty, so code that builds the request can add to them or loop
    /// over them without creating them first.
    /// </summary>
    public ICollection<PropertyAdsRequest> PropertyAds { get; set; } = new List<PropertyAdsRequest>();
    public List<PropertyPhotoEditRequest> PropertyPhotos { get; set; } = new();
    public List<PropertyFloorPlanEditRequest> PropertyFloorPlans { get; set; } = new();
    public List<PropertyVideoEditRequest> PropertyVideos { get; set; } = new();
    public List<PropertyDocumentEditRequest> PropertyDocuments { get; set; } = new();
}
