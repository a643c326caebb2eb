/*
 * Holds three ad shapes for a property. The first is an editable set of ad texts (an unsuffixed
 * title and description plus En, Fr and De variants) with display flags. The second is a publish
 * status id and name pair. The third is a read view that nests address, property and contract
 * objects.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class PropertyAdsEditResponse
    {
        public int? PropertyAdsId { get; set; } = null;
        public string? Tour { get; set; }
        public string? AdTitle { get; set; }
        public string? AdDescription { get; set; }
        public string? AdTitleEn { get; set; }
        public string? AdDescriptionEn { get; set; }
        public string? AdTitleFr { get; set; }
        public string? AdDescriptionFr { get; set; }
        public string? AdTitleDe { get; set; }
        public string? AdDescriptionDe { get; set; }
        public int? PublishStatusTypeId { get; set; }
        public bool HidePropertyPrice { get; set; } = false;
        public bool ShowExactLocation { get; set; }
        public bool ShowStreetWithoutNumber { get; set; }
    }

    public class PropertyAdStatusResponse
    {
        public int PublishStatusTypeId { get; set; }
        public string PublishStatusTypeName { get; set; } = string.Empty;
    }

    public class PropertyAdViewResponse
    {
        public int PropertyAdsId { get; set; }
        public int PropertyId { get; set; }
        public string? AdTitle { get; set; }
        public string? Photo { get; set; }

        /// <summary>
        /// These three are public fields, not properties, and each starts as an empty object, so a
        /// new view never has them null; code that reflects over properties only will not see them.
        /// </summary>
        public RealEstate.Shared.APIResponseModels.Address.AddressViewResponse Address = new RealEstate.Shared.APIResponseModels.Address.AddressViewResponse();
        public PropertyViewResponse Property = new PropertyViewResponse();
        public RealEstate.Shared.APIResponseModels.Property.Contract.ContractPropertyViewResponse ContractProperty = new RealEstate.Shared.APIResponseModels.Property.Contract.ContractPropertyViewResponse();
    }
}
