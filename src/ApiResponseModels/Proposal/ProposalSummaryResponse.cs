/*
 * Holds a proposal's contract figures together with nested agent and property objects. AgentInfo
 * and PropertyInfo start as new empty instances, so reading them yields an object with null fields
 * unless a caller assigns null.
 */
namespace RealEstate.Shared.APIResponseModels.Proposal;


public class ProposalSummaryResponse
{
    // Propriedade
    public int ContractPropertyId { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public decimal? ContractPrice { get; set; }
    public decimal? ContractCommissionRate { get; set; }
    public decimal? ContractCommissionAmount { get; set; }
    public int? BusinessTypeId { get; set; }
    public int? DepositInMonths { get; set; }



    // Informações do agente
    public AgentInfoResponse AgentInfo { get; set; } = new();


    // Informações sobre a propriedade
    public PropertyInfoResponse PropertyInfo { get; set; } = new();
}
