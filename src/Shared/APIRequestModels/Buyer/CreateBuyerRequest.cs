/*
 * Input for creating a buyer with its qualification criteria: business and property type, price,
 * bedroom and space ranges, the owning contact, agency, user and team, and lists of zones, areas
 * and features. DataAnnotations mark the two type ids, the upper price bound and the lower space
 * bound as required, each reporting the ErrorMessages FieldRequired text.
 */
using System.Collections.Generic;
using RealEstate.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Buyer
{
    public class CreateBuyerRequest
    {
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int BusinessTypeId { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int PropertyTypeId { get; set; }

        /// <summary>
        /// The lower price bound is optional, unlike PriceTo below.
        /// </summary>
        public decimal? PriceFrom { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? PriceTo { get; set; }
        public int? BedroomsMinimum { get; set; }

        /// <summary>
        /// Nullable so Required fails when no lower space bound is sent; TotalSpaceTo stays
        /// optional.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public decimal? TotalSpaceFrom { get; set; }
        public decimal? TotalSpaceTo { get; set; }
        public long ContactId { get; set; }
        public int AgencyId { get; set; }
        public string UserId { get; set; }
        public int? TeamId { get; set; }
        public string? Note { get; set; }

        /// <summary>
        /// The three criteria lists start empty, so when a caller omits one it is an empty list,
        /// not null.
        /// </summary>
        public List<CreateBuyerQualificationZoneRequest> Zones { get; set; } = new();
        public List<CreateBuyerQualificationAreaRequest> Areas { get; set; } = new();
        public List<CreateBuyerQualificationFeatureRequest> Features { get; set; } = new();
    }

    /// <summary>
    /// One zone criterion, naming a municipality by optional id.
    /// </summary>
    public class CreateBuyerQualificationZoneRequest
    {
        public long? MunicipalityId { get; set; }
    }

    /// <summary>
    /// One area criterion; every member is optional, including the position text, center
    /// coordinates and distance from center.
    /// </summary>
    public class CreateBuyerQualificationAreaRequest
    {
        public string? Positions { get; set; }
        public double? CenterPositionLatitude { get; set; }
        public double? CenterPositionLongitude { get; set; }
        public double? DistanceFromCenter { get; set; }
    }

    /// <summary>
    /// One feature criterion given by feature type id.
    /// </summary>
    public class CreateBuyerQualificationFeatureRequest
    {
        public int FeatureTypeId { get; set; }
    }
}
