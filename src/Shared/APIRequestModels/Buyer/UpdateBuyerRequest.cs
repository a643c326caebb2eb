/*
 * Input for updating a buyer, naming it by prospect and contract client ids and resending its
 * criteria. Unlike creation, both price bounds and both space bounds are required, each reporting
 * the ErrorMessages FieldRequired text; the bedroom minimum stays optional.
 */
using System.Collections.Generic;
using RealEstate.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Buyer
{
    public class UpdateBuyerRequest
    {
        /// <summary>
        /// Neither client id carries validation; both default to 0.
        /// </summary>
        public int ProspectClient { get; set; }
        public int ContractClient { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int BusinessTypeId { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int PropertyTypeId { get; set; }

        /// <summary>
        /// Nullable decimals let Required fail on a missing bound instead of accepting 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? PriceFrom { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? PriceTo { get; set; }

        public int? BedroomsMinimum { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? TotalSpaceFrom { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? TotalSpaceTo { get; set; }

        /// <summary>
        /// The lists default to empty but are nullable, so a caller may also set them to null; code
        /// reading them must allow for both.
        /// </summary>
        public List<UpdateBuyerQualificationZoneRequest>? Zones { get; set; } = new();
        public List<UpdateBuyerQualificationAreaRequest>? Areas { get; set; } = new();
        public List<UpdateBuyerQualificationFeatureRequest>? Features { get; set; } = new();
    }

    /// <summary>
    /// Zone criterion naming a municipality by optional id.
    /// </summary>
    public class UpdateBuyerQualificationZoneRequest
    {
        public long? MunicipalityId { get; set; }
    }

    /// <summary>
    /// Area criterion whose position text, center coordinates and distance are all optional.
    /// </summary>
    public class UpdateBuyerQualificationAreaRequest
    {
        public string? Positions { get; set; }
        public double? CenterPositionLatitude { get; set; }
        public double? CenterPositionLongitude { get; set; }
        public double? DistanceFromCenter { get; set; }
    }

    /// <summary>
    /// Feature criterion given by feature type id.
    /// </summary>
    public class UpdateBuyerQualificationFeatureRequest
    {
        public int FeatureTypeId { get; set; }
    }
}
