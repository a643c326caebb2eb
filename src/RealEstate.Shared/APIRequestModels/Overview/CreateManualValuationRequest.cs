/*
 * Holds two requests on a prospect property's valuation: entering a manual price range with
 * optional per-square-metre figures, and linking a valuation by internal or external id.
 */
namespace RealEstate.Shared.APIRequestModels.Overview
{
    public class CreateManualValuationRequest
    {
        public int ProspectPropertyId { get; set; }
        /// <summary>
        /// Defaults to "Sale" when no estimate type is sent.
        /// </summary>
        public string EstimateType { get; set; } = "Sale";
        public decimal MinPrice { get; set; }
        public decimal AvgPrice { get; set; }
        public decimal MaxPrice { get; set; }
        public decimal? MinPricePerSqm { get; set; }
        public decimal? AvgPricePerSqm { get; set; }
        public decimal? MaxPricePerSqm { get; set; }
    }

    public class LinkPropertyValuationRequest
    {
        public int ProspectPropertyId { get; set; }
        /// <summary>
        /// Both ids are nullable, so either one can be left out.
        /// </summary>
        public int? PropertyValuationId { get; set; }
        public string? ExternalValuationId { get; set; }
        public string EstimateType { get; set; } = "Sale";
    }
}
