/*
 * Holds three lists, for contracts, deleted contracts and unlinked cash flows, each starting empty
 * rather than null.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Reconciliation;

public class DriftScopeOperationsResponse
{
    public List<DriftContractResponse> Contracts { get; set; } = new();
    public List<DriftContractResponse> DeletedContracts { get; set; } = new();
    public List<DriftCashFlowResponse> Unlinked { get; set; } = new();
}
