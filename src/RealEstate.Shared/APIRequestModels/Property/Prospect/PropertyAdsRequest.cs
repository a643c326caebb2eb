/*
 * Carries one property ad: a tour, a title and description in a base form plus En, Fr and De
 * pairs, a publish status, the contract property number and a leads email CC value.
 */
namespace RealEstate.Shared.APIRequestModels.Property.Prospect
{
    public class PropertyAdsRequest
    {
        public int? PropertyAdsId { get; set; }
        public string Tour { get; set; }
        public string AdTitle { get; set; }
        public string AdDescription { get; set; }
        public string AdTitleEn { get; set; }
        public string AdDescriptionEn { get; set; }
        public string AdTitleFr { get; set; }
        public string AdDescriptionFr { get; set; }
        public string AdTitleDe { get; set; }
        public string AdDescriptionDe { get; set; }
        public int? PublishStatusTypeId { get; set; }
        public string ContractPropertyNumber { get; set; }
        public string LeadsEmailCc { get; set; }
    }
}
