/*
 * Declares the client contract for proposals: summaries, inbox and alert lists, creation, refusal,
 * counter-proposals, status changes, file deletion and card lists. Items are looked up by prospect
 * property, buyer, contact or proposal id.
 */
using RealEstate.Shared.APIRequestModels.Proposal;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIResponseModels.Proposal;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IProposalServiceApi
{
    Task<ProposalSummaryResponse> GetProposalSummaryAsync(int prospectPropertyId);
    Task<List<ProposalItemInboxResponse>> GetProposalInboxListAsync();
    Task<List<ProposalItemContactBusinessComboBoxResponse>> ContactBusinessListSummaryAsync(long contactId);
    Task<int> CreateProposalAsync(CreateProposalRequest request);
    Task RefuseProposalAsync(RefuseProposalRequest request);
    Task DeleteProposalFileAsync(ProposalRequest request);
    Task CounterProposalAsync(CounterProposalRequest request);
    /// <summary>
    /// Nullable return, so callers must handle a null proposal.
    /// </summary>
    Task<ProposalViewResponse?> GetProposalAsync(int proposalId);
    Task UpdateProposalStatus(UpdateProposalRequest request);
    Task RejectAcceptedProposalAsync(int proposalId);
    Task<List<ProposalCardInfoResponse>> GetProposalCardListByProspectPropertyAsync(int prospectPropertyId);
    Task<List<ProposalCardInfoResponse>> GetProposalCardListByBuyerAsync(int contractClientId);
    /// <summary>
    /// Paged with skip and take; search is nullable.
    /// </summary>
    Task<ListPagedResponse<ProposalItemListResponse>> GetProposalItemsListAsync(int skip, int take, ProposalItemListSearchRequest? search);
    Task<List<ProposalViewResponse>> GetProposalAlertsAsync();
    Task MarkProposalOpenedAsync(int proposalId);
}
