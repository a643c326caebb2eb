/*
 * Represents one commission cash-flow entry for diagnosis: participant, type, value and date.
 * Flags mark deletion, manual entry, and whether it counts toward totals and toward rankings.
 * IsAgency qualifies ParticipantId.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Commission
{
    public class CommissionCashFlowDiagnosis
    {
        public int CashFlowId {get; set;}
        public bool IsAgency {get; set;}
        public int ParticipantId {get; set;}
        public string? ParticipantName {get; set;}
        public int CashFlowTypeId {get; set;}
        public string? CashFlowTypeName {get; set;}
        public decimal Value {get; set;}
        public DateTime ValueDate {get; set;}
        public bool CalculatedForTotals {get; set;}
        public bool ConsideredForRankings {get; set;}
        public bool IsDeleted {get; set;}
        public bool CashflowManual {get; set;}
        public string? Description {get; set;}
    }
}
