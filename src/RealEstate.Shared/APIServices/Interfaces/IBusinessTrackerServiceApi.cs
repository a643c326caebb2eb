/*
 * Defines the business tracker Kanban operations over three pipelines: property portfolio,
 * prospects and buyers. Each board call returns a whole Kanban response, with the summary included
 * unless includeSummary is false. The matching column calls fetch a single column's cards by
 * columnKey, paged with skip and take and narrowed by the same search, agency and agent filters.
 * The remaining calls change one card or record: transition, on-hold, prospect promotion, demand
 * triage and list status.
 */
using System.Threading;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.BusinessTracker;
using RealEstate.Shared.APIResponseModels.BusinessTracker;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IBusinessTrackerServiceApi
{
	/// <summary>
	/// Scope may be null on this board call, while the matching column call requires one. The
	/// cancellation token comes before the optional filters, so a caller must pass the token
	/// positionally or name the later arguments.
	/// </summary>
	Task<BusinessTrackerKanbanResponse> GetKanbanPortfolioAsync(
		BusinessTrackerPropertyScopeEnum? scope = null,
		CancellationToken cancellationToken = default,
		string? search = null,
		int? agencyId = null,
		string? agentId = null,
		bool includeSummary = true);

	/// <summary>
	/// The prospect board takes no scope at all and otherwise uses the same filters as the
	/// portfolio board.
	/// </summary>
	Task<BusinessTrackerKanbanResponse> GetKanbanProspectsAsync(CancellationToken cancellationToken = default, string? search = null,
		int? agencyId = null, string? agentId = null, bool includeSummary = true);

	/// <summary>
	/// The buyer board requires a scope and adds activeMonths as a further optional filter.
	/// </summary>
	Task<BusinessTrackerKanbanResponse> GetKanbanBuyersAsync(BusinessTrackerBuyerScopeEnum scope, CancellationToken cancellationToken = default, string? search = null, int? activeMonths = null,
		int? agencyId = null, string? agentId = null, bool includeSummary = true);

	/// <summary>
	/// Transition and on-hold both act on a cardId and return the same transition response type.
	/// </summary>
	Task<BusinessTrackerCardTransitionResponse> TransitionCardAsync(int cardId, BusinessTrackerCardTransitionRequest request, CancellationToken cancellationToken = default);

	Task<BusinessTrackerCardTransitionResponse> OnHoldCardAsync(int cardId, BusinessTrackerCardOnHoldRequest request, CancellationToken cancellationToken = default);

	/// <summary>Promove Cartão (Prospeto) a Prospeto confirmado (Demanda). Pipelines: card → buyers.</summary>
	Task<BusinessTrackerPromoteProspectResponse> PromoteProspectAsync(int cardId, BusinessTrackerPromoteProspectRequest request,
		CancellationToken cancellationToken = default);

	Task<KanbanColumnCardsResponse> GetPropertiesColumnCardsAsync(
		string columnKey,
		BusinessTrackerPropertyScopeEnum scope,
		int skip,
		int take,
		CancellationToken cancellationToken = default,
		string? search = null,
		int? agencyId = null,
		string? agentId = null);

	Task<KanbanColumnCardsResponse> GetProspectsColumnCardsAsync(string columnKey, int skip, int take, CancellationToken cancellationToken = default, string? search = null,
		int? agencyId = null, string? agentId = null);

	Task<KanbanColumnCardsResponse> GetBuyersColumnCardsAsync(string columnKey, BusinessTrackerBuyerScopeEnum scope, int skip, int take, CancellationToken cancellationToken = default,
		string? search = null,
		int? activeMonths = null,
		int? agencyId = null,
		string? agentId = null);

	/// <summary>
	/// This call is keyed by prospectClientId rather than a cardId and returns no result.
	/// </summary>
	Task SetDemandaTriageAsync(int prospectClientId, BusinessTrackerDemandaTriageRequest request, CancellationToken cancellationToken = default);

	/// <summary>Aplica ANGARIADO/NÃO ANGARIADO numa PROPERTIES_LIST (pipes de imóveis confirmados).</summary>
	Task ApplyProspectListStatusAsync(int prospectPropertyId, ApplyProspectListStatusRequest request, CancellationToken cancellationToken = default);
}
