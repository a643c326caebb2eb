/*
 * A buyer's search profile in editable form: contact, business and property type, price, bedroom
 * and space bounds, a note, and zone, area and feature lists. The lists reuse the
 * UpdateBuyerQualification request types.
 */
using System.Collections.Generic;
using RealEstate.Shared.APIRequestModels.Buyer;

namespace RealEstate.Shared.APIResponseModels.Buyer
{
    public class BuyerEditResponse
    {
        /// <summary>
        /// These are named ProspectClient and ContractClient, while BuyerViewResponse uses
        /// ProspectClientId and ContractClientId, so the JSON names differ between the two.
        /// </summary>
        public int ProspectClient { get; set; }
        public int ContractClient { get; set; }
        public long ContactId { get; set; }
        public int BusinessTypeId { get; set; }
        public int PropertyTypeId { get; set; }
        public decimal? PriceFrom { get; set; }
        public decimal? PriceTo { get; set; }
        public int? BedroomsMinimum { get; set; }
        public decimal? TotalSpaceFrom { get; set; }
        public decimal? TotalSpaceTo { get; set; }
        public string? Note { get; set; }

        public List<UpdateBuyerQualificationZoneRequest> Zones { get; set; } = new();
        public List<UpdateBuyerQualificationAreaRequest> Areas { get; set; } = new();
        public List<UpdateBuyerQualificationFeatureRequest> Features { get; set; } = new();
    }
}
