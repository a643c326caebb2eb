/*
 * A proposal's id together with the function name, the property reference, the client name, and
 * whether the proposal was accepted.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticProposalResponse
{
    public int ProposalId { get; set; }
    public string FunctionName { get; set; } = string.Empty;
    public string PropertyReference { get; set; } = string.Empty;
    public string ClientName { get; set; } = string.Empty;
    public bool IsAccepted { get; set; }
}
