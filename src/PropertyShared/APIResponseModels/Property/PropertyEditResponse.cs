/*
 * Carries a property's editable details to an edit view: layout, areas, building, energy and
 * orientation values, the selected feature ids, an address, and its ads and media lists. Every
 * scalar is nullable, so an unset field stays distinct from zero or false. The address uses the
 * update-request model type and starts as a new instance, and the four collections start empty
 * rather than null.
 */
using RealEstate.Shared.APIRequestModels.Address;

namespace RealEstate.Shared.APIResponseModels.Property;

public class PropertyEditResponse
{
    public int? PropertyTypeId { get; set; }
    public int? PropertySubTypeId { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public int? HalfBathrooms { get; set; }
    public int? KitchenStatusTypeId { get; set; }
    public int? ParkingSpaces { get; set; }
    public decimal? TotalSpace { get; set; } // Usable area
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
    /// <summary>
    /// A single orientation type id sits alongside the four compass flags below; this class does
    /// not keep the two in step.
    /// </summary>
    public int? OrientationTypeId { get; set; }
    public int? YearBuilt { get; set; }
    public string? EnergyRating { get; set; } // Class (String)
    public string? EnergyEmissionsRating { get; set; } // Class (String)
    public string? EnergyCertificateNumber { get; set; }
    public DateTime? EnergyCertificateExpiryDate { get; set; }
    public decimal? EnergyConsumption { get; set; }
    public decimal? EmissionConsumption { get; set; }
    public int? HeatingTypeId { get; set; } // Heating Type
    public bool? OrientationNorth { get; set; }
    public bool? OrientationSouth { get; set; }
    public bool? OrientationEast { get; set; }
    public bool? OrientationWest { get; set; }
    public int? ContractStatusTypeId { get; set; }

    /// <summary>
    /// Typed as nullable ints, so the sequence may hold null entries.
    /// </summary>
    public IEnumerable<int?> FeatureTypeIdList { get; set; } = [];

    public UpdateAddressRequest Address { get; set; } = new();
    /// <summary>
    /// Declared as ICollection and filled with a List instance, unlike the three media lists below,
    /// which are typed as List.
    /// </summary>
    public ICollection<PropertyAdsEditResponse> PropertyAds { get; set; } = new List<PropertyAdsEditResponse>();
    public List<PropertyPhotoEditResponse> PropertyPhotos { get; set; } = [];
    public List<PropertyFloorPlanEditResponse> PropertyFloorPlans { get; set; } = [];
    public List<PropertyVideoEditResponse> PropertyVideos { get; set; } = [];
}
