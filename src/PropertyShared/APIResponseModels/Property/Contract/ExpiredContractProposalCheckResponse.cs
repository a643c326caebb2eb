namespace RealEstate.Shared.APIResponseModels.Property.Contract;

/// <summary>
/// Result of the expired-contract check used by proposal flows.
/// </summary>
public class ExpiredContractProposalCheckResponse
{
    /// <summary>True when the contract is expired.</summary>
    public bool IsExpired { get; set; }
    /// <summary>True when the proposal should be blocked for expired contracts.</summary>
    public bool BlockOnExpired { get; set; }
}
