/*
 * Calls the business-tracker kanban endpoints. It fetches whole boards for properties, prospects
 * and buyers, pages the cards of a single column, and posts card moves, on-hold changes, prospect
 * promotions, demand triage and list-status updates. Read methods assemble their URLs through
 * AppendQuery and the small Part helpers, each of which returns null when its filter is absent so
 * the filter is left out of the query. Board and column reads turn a JSON null body into an empty
 * response object, card actions turn any failure into a NotFound outcome, and the last two
 * commands throw on a non-success status.
 */
using System.Net;
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.BusinessTracker;
using RealEstate.Shared.APIResponseModels.BusinessTracker;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIServices;

public class BusinessTrackerServiceApi : IBusinessTrackerServiceApi
{
    private readonly HttpClient _http;

    public BusinessTrackerServiceApi(HttpClient http) => _http = http;

    /// <summary>
    /// Drops null and empty fragments, then joins the rest with '&amp;' after '?', or after '&amp;'
    /// when the URL already carries a query. For example, "api/BusinessTracker/Prospects/Kanban"
    /// with search "a b" and agencyId 7 becomes "...Kanban?search=a+b&amp;agencyId=7". With no
    /// fragments left, the URL is returned unchanged.
    /// </summary>
    private static string AppendQuery(string url, IEnumerable<string> parts)
    {
        var list = parts.Where(p => !string.IsNullOrEmpty(p)).ToList();
        if (list.Count == 0)
            return url;

        var sep = url.Contains('?') ? '&' : '?';
        return $"{url}{sep}{string.Join('&', list)}";
    }

    /// <summary>
    /// Yields "agencyId=5" for 5 and null when no id is given; a number needs no encoding.
    /// </summary>
    private static string? AgencyPart(int? agencyId) =>
        agencyId is { } id ? $"agencyId={id}" : null;

    /// <summary>
    /// Blank or whitespace-only agent ids count as absent; any other id is URL-encoded.
    /// </summary>
    private static string? AgentPart(string? agentId) =>
        string.IsNullOrWhiteSpace(agentId) ? null : $"agentId={WebUtility.UrlEncode(agentId)}";

    private static string? SearchPart(string? search) =>
        string.IsNullOrWhiteSpace(search) ? null : $"search={WebUtility.UrlEncode(search)}";

    /// <summary>
    /// Only false produces a fragment. True adds nothing, so the flag appears in the URL only when
    /// the summary is turned off.
    /// </summary>
    private static string? IncludeSummaryPart(bool includeSummary) =>
        includeSummary ? null : "includeSummary=false";

    public async Task<BusinessTrackerKanbanResponse> GetKanbanPortfolioAsync(
        BusinessTrackerPropertyScopeEnum? scope = null,
        CancellationToken cancellationToken = default,
        string? search = null,
        int? agencyId = null,
        string? agentId = null,
        bool includeSummary = true)
    {
        // Without a scope the base board route is used; otherwise the enum's name, not its number,
        // is appended as a path segment.
        var url = scope is null
            ? "api/BusinessTracker/Kanban"
            : "api/BusinessTracker/Kanban/" + WebUtility.UrlEncode(scope.ToString()!);

        url = AppendQuery(url, [SearchPart(search), AgencyPart(agencyId), AgentPart(agentId), IncludeSummaryPart(includeSummary)]);
        // A JSON null body becomes an empty BusinessTrackerKanbanResponse, while a non-success
        // status throws from GetFromJsonAsync.
        return await _http.GetFromJsonAsync<BusinessTrackerKanbanResponse>(url, cancellationToken) ?? new BusinessTrackerKanbanResponse();
    }

    public async Task<BusinessTrackerKanbanResponse> GetKanbanProspectsAsync(
        CancellationToken cancellationToken = default,
        string? search = null,
        int? agencyId = null,
        string? agentId = null,
        bool includeSummary = true)
    {
        var url = "api/BusinessTracker/Prospects/Kanban";
        url = AppendQuery(url, [SearchPart(search), AgencyPart(agencyId), AgentPart(agentId), IncludeSummaryPart(includeSummary)]);
        return await _http.GetFromJsonAsync<BusinessTrackerKanbanResponse>(url, cancellationToken) ?? new BusinessTrackerKanbanResponse();
    }

    public async Task<BusinessTrackerKanbanResponse> GetKanbanBuyersAsync(
        BusinessTrackerBuyerScopeEnum scope,
        CancellationToken cancellationToken = default,
        string? search = null,
        int? activeMonths = null,
        int? agencyId = null,
        string? agentId = null,
        bool includeSummary = true)
    {
        // Unlike the property scope, the buyer scope is sent as its integer value.
        var url = $"api/BusinessTracker/Buyers/Kanban/{(int)scope}";
        url = AppendQuery(url,
        [
            SearchPart(search),
            activeMonths is { } m ? $"activeMonths={m}" : null,
            AgencyPart(agencyId),
            AgentPart(agentId),
            IncludeSummaryPart(includeSummary)
        ]);
        return await _http.GetFromJsonAsync<BusinessTrackerKanbanResponse>(url, cancellationToken) ?? new BusinessTrackerKanbanResponse();
    }

    public async Task<KanbanColumnCardsResponse> GetPropertiesColumnCardsAsync(
        string columnKey,
        BusinessTrackerPropertyScopeEnum scope,
        int skip,
        int take,
        CancellationToken cancellationToken = default,
        string? search = null,
        int? agencyId = null,
        string? agentId = null)
    {
        // This URL already has a query, so AppendQuery continues it with '&'. The property scope
        // goes in by name here too.
        var url = $"api/BusinessTracker/Columns/Properties/{WebUtility.UrlEncode(columnKey)}/Cards?scope={WebUtility.UrlEncode(scope.ToString())}&skip={skip}&take={take}";
        url = AppendQuery(url, [SearchPart(search), AgencyPart(agencyId), AgentPart(agentId)]);
        return await _http.GetFromJsonAsync<KanbanColumnCardsResponse>(url, cancellationToken) ?? new KanbanColumnCardsResponse();
    }

    public async Task<KanbanColumnCardsResponse> GetProspectsColumnCardsAsync(
        string columnKey,
        int skip,
        int take,
        CancellationToken cancellationToken = default,
        string? search = null,
        int? agencyId = null,
        string? agentId = null)
    {
        var url = $"api/BusinessTracker/Columns/Prospects/{WebUtility.UrlEncode(columnKey)}/Cards?skip={skip}&take={take}";
        url = AppendQuery(url, [SearchPart(search), AgencyPart(agencyId), AgentPart(agentId)]);
        return await _http.GetFromJsonAsync<KanbanColumnCardsResponse>(url, cancellationToken) ?? new KanbanColumnCardsResponse();
    }

    public async Task<KanbanColumnCardsResponse> GetBuyersColumnCardsAsync(
        string columnKey,
        BusinessTrackerBuyerScopeEnum scope,
        int skip,
        int take,
        CancellationToken cancellationToken = default,
        string? search = null,
        int? activeMonths = null,
        int? agencyId = null,
        string? agentId = null)
    {
        // The buyer scope again goes in as its integer value, and skip and take are passed through
        // unchecked.
        var url = $"api/BusinessTracker/Columns/Buyers/{WebUtility.UrlEncode(columnKey)}/Cards?scope={(int)scope}&skip={skip}&take={take}";
        url = AppendQuery(url,
        [
            SearchPart(search),
            activeMonths is { } m ? $"activeMonths={m}" : null,
            AgencyPart(agencyId),
            AgentPart(agentId)
        ]);
        return await _http.GetFromJsonAsync<KanbanColumnCardsResponse>(url, cancellationToken) ?? new KanbanColumnCardsResponse();
    }

    public async Task<BusinessTrackerCardTransitionResponse> TransitionCardAsync(
        int cardId,
        BusinessTrackerCardTransitionRequest request,
        CancellationToken cancellationToken = default)
    {
        var response = await _http.PostAsJsonAsync($"api/BusinessTracker/Cards/{cardId}/Transition", request, cancellationToken);
        // Any non-success status, not only 404, is reported as NotFound, and so is a JSON null
        // body. Callers therefore cannot tell a missing card from other failures.
        if (!response.IsSuccessStatusCode)
            return new BusinessTrackerCardTransitionResponse { Outcome = KanbanTransitionOutcome.NotFound };
        return await response.Content.ReadFromJsonAsync<BusinessTrackerCardTransitionResponse>(cancellationToken)
               ?? new BusinessTrackerCardTransitionResponse { Outcome = KanbanTransitionOutcome.NotFound };
    }

    public async Task<BusinessTrackerCardTransitionResponse> OnHoldCardAsync(
        int cardId,
        BusinessTrackerCardOnHoldRequest request,
        CancellationToken cancellationToken = default)
    {
        // Uses the same failure mapping as TransitionCardAsync: a non-success status or a null
        // body becomes a NotFound outcome.
        var response = await _http.PostAsJsonAsync($"api/BusinessTracker/Cards/{cardId}/OnHold", request, cancellationToken);
        if (!response.IsSuccessStatusCode)
            return new BusinessTrackerCardTransitionResponse { Outcome = KanbanTransitionOutcome.NotFound };
        return await response.Content.ReadFromJsonAsync<BusinessTrackerCardTransitionResponse>(cancellationToken)
               ?? new BusinessTrackerCardTransitionResponse { Outcome = KanbanTransitionOutcome.NotFound };
    }

    public async Task<BusinessTrackerPromoteProspectResponse> PromoteProspectAsync(
        int cardId,
        BusinessTrackerPromoteProspectRequest request,
        CancellationToken cancellationToken = default)
    {
        var response = await _http.PostAsJsonAsync($"api/BusinessTracker/Cards/{cardId}/PromoteProspect", request, cancellationToken);
        // Failures map to PromoteProspectOutcome.NotFound in the same way as the card actions.
        if (!response.IsSuccessStatusCode)
            return new BusinessTrackerPromoteProspectResponse { Outcome = PromoteProspectOutcome.NotFound };
        return await response.Content.ReadFromJsonAsync<BusinessTrackerPromoteProspectResponse>(cancellationToken)
               ?? new BusinessTrackerPromoteProspectResponse { Outcome = PromoteProspectOutcome.NotFound };
    }

    public async Task SetDemandaTriageAsync(
        int prospectClientId,
        BusinessTrackerDemandaTriageRequest request,
        CancellationToken cancellationToken = default)
    {
        // Sent as PATCH. A non-success status throws HttpRequestException, and nothing is returned
        // on success.
        var response = await _http.PatchAsJsonAsync($"api/BusinessTracker/Demandas/{prospectClientId}/Triage", request, cancellationToken);
        response.EnsureSuccessStatusCode();
    }

    public async Task ApplyProspectListStatusAsync(
        int prospectPropertyId,
        ApplyProspectListStatusRequest request,
        CancellationToken cancellationToken = default)
    {
        // Throws on a non-success status; the response body is not read.
        var response = await _http.PostAsJsonAsync($"api/BusinessTracker/Prospects/{prospectPropertyId}/ListStatus", request, cancellationToken);
        response.EnsureSuccessStatusCode();
    }
}
