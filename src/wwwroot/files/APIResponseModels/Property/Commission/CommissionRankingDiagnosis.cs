/*
 * Represents one ranking value for a participant in a given year and month. Month and year are
 * plain ints with no range check.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Commission
{
    public class CommissionRankingDiagnosis
    {
        public int RankingId {get; set;}
        public bool IsAgency {get; set;}
        public int ParticipantId {get; set;}
        public int RankingYear {get; set;}
        public int RankingMonth {get; set;}
        public decimal RankingValue {get; set;}
    }
}
