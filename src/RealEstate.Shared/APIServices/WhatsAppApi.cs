/*
 * Typed HTTP client for the api/WhatsApp endpoints: the calling agent's persona, their
 * conversation list and details, manual handoff, and an agency's configuration. Most calls turn
 * 401 and 403 into null or an empty list instead of an exception, and any other non-success status
 * throws through EnsureSuccessStatusCode. Reads of records that may not exist also return null on
 * 204 or a zero Content-Length, because deserializing an empty body would throw.
 * ManualHandoffAsync never throws on a status and reports only success as true.
 */
using RealEstate.Shared.APIRequestModels.WhatsApp;
using RealEstate.Shared.APIResponseModels.WhatsApp;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class WhatsAppApi(HttpClient http) : IWhatsAppApi
{
    /// <summary>
    /// Route prefix shared by every call in this client.
    /// </summary>
    private const string Base = "api/WhatsApp";

    public async Task<AgentPersonaResponse?> GetMyPersonaAsync(CancellationToken ct = default)
    {
        var response = await http.GetAsync($"{Base}/MyPersona", ct);
        // 204, 403 and 401 all come back as null, so a caller cannot tell "no persona" apart from
        // "no access".
        if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        // A 200 with an empty body would make ReadFromJsonAsync throw. A null ContentLength, as
        // with chunked responses, skips this check and goes straight to deserialization.
        if (response.Content.Headers.ContentLength == 0)
            return null;

        return await response.Content.ReadFromJsonAsync<AgentPersonaResponse>(cancellationToken: ct);
    }

    public async Task<AgentPersonaResponse?> UpsertMyPersonaAsync(AgentPersonaUpdateRequest request, CancellationToken ct = default)
    {
        var response = await http.PutAsJsonAsync($"{Base}/MyPersona", request, ct);
        // Unlike the read, 204 is not mapped to null here, so a success status goes straight to
        // deserializing the body.
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<AgentPersonaResponse>(cancellationToken: ct);
    }

    public async Task<List<ConversationListItemResponse>> ListMyConversationsAsync(int take = 50, CancellationToken ct = default)
    {
        // take is passed in the query and defaults to 50.
        var response = await http.GetAsync($"{Base}/MyConversations?take={take}", ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return new List<ConversationListItemResponse>();

        response.EnsureSuccessStatusCode();
        // A JSON null body falls back to an empty list, so callers never get a null list.
        return await response.Content.ReadFromJsonAsync<List<ConversationListItemResponse>>(cancellationToken: ct) ?? new List<ConversationListItemResponse>();
    }

    public async Task<ConversationDetailResponse?> GetConversationDetailAsync(long conversationId, int takeMessages = 100, CancellationToken ct = default)
    {
        var response = await http.GetAsync($"{Base}/Conversations/{conversationId}?takeMessages={takeMessages}", ct);
        // 404 also maps to null here, so a missing conversation looks the same as a forbidden one.
        if (response.StatusCode == HttpStatusCode.NotFound || response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<ConversationDetailResponse>(cancellationToken: ct);
    }

    public async Task<bool> ManualHandoffAsync(long conversationId, HandoffRequest request, CancellationToken ct = default)
    {
        var response = await http.PostAsJsonAsync($"{Base}/Conversations/{conversationId}/Handoff", request, ct);
        // No status throws here. A 401, 403, 404 or server error all return false.
        return response.IsSuccessStatusCode;
    }

    public async Task<AgencyConfigResponse?> GetAgencyConfigAsync(int agencyId, CancellationToken ct = default)
    {
        var response = await http.GetAsync($"{Base}/AgencyConfig/{agencyId}", ct);
        // Same handling as GetMyPersonaAsync: 204, 403 and 401 return null before the status
        // check.
        if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        if (response.Content.Headers.ContentLength == 0)
            return null;

        return await response.Content.ReadFromJsonAsync<AgencyConfigResponse>(cancellationToken: ct);
    }

    public async Task<AgencyConfigResponse?> UpsertAgencyConfigAsync(AgencyConfigUpsertRequest request, CancellationToken ct = default)
    {
        // The PUT route carries no agency id, unlike GetAgencyConfigAsync, which puts it in the
        // path.
        var response = await http.PutAsJsonAsync($"{Base}/AgencyConfig", request, ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<AgencyConfigResponse>(cancellationToken: ct);
    }
}
