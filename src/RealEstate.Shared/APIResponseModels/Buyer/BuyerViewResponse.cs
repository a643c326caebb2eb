/*
 * A buyer's search profile for display: the same bounds, note and lists as BuyerEditResponse, plus
 * contact name, agency, user, optional team, and business and property type names.
 */
using System.Collections.Generic;
using RealEstate.Shared.APIRequestModels.Buyer;

namespace RealEstate.Shared.APIResponseModels.Buyer
{
    public class BuyerViewResponse
    {
        public int ProspectClientId { get; set; }
        public int ContractClientId { get; set; }
        public long ContactId { get; set; }
        public string? ContactName { get; set; }
        public int AgencyId { get; set; }
        public string? UserId { get; set; }
        public int? TeamId { get; set; }
        public int BusinessTypeId { get; set; }
        public string? BusinessTypeName { get; set; }
        public int PropertyTypeId { get; set; }
        public string? PropertyTypeName { get; set; }
        /// <summary>
        /// Price and space bounds are nullable at both ends; nothing here checks that From is not
        /// above To.
        /// </summary>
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
