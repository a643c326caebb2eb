/*
 * Gives the client typed access to the agent endpoints: agent lists, profile and settings,
 * reviews, agent numbers and feeds. Error handling differs by method. Most reads throw
 * HttpRequestException on a failure status. GetAgencyIdByUserIdAsync returns null on any failure,
 * and DeleteFeedImageAsync returns false. CreateFeedAsync and SaveFeedImagesAsync throw a plain
 * Exception that carries the response body. List reads with a null fallback turn a JSON null body
 * into an empty list, while review and feed list reads pass null through.
 */
using RealEstate.Shared.APIRequestModels.Agent;
using RealEstate.Shared.APIResponseModels.Agent;
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Text.Json;
using RealEstate.Shared.APIResponseModels.Feeds;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class AgentServiceApi : IAgentServiceApi
{
    private readonly HttpClient _http;

    public AgentServiceApi(HttpClient http)
    {
        _http = http;
    }

    public async Task<List<AgentListResponse>> GetAllAgentsForComboBoxByAgencyAsync(long? contactId)
    {
        // A null contactId omits the query string; contactId 42 gives
        // "...GetAllAgentsForComboBoxByAgency?contactId=42".
        var url = contactId.HasValue
            ? $"api/agent/GetAllAgentsForComboBoxByAgency?contactId={contactId.Value}"
            : "api/agent/GetAllAgentsForComboBoxByAgency";
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>(url);
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<List<AgentListResponse>> GetAllAgentsForComboBoxAsync()
    {
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>("api/agent/GetAllAgentsForComboBox");
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<List<AgentListResponse>> GetAllAgentsByTeamAsync()
    {
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>("api/agent/GetAllAgentsByTeam");
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<List<AgentListResponse>> GetAllActiveAgentsByAgencyIdAsync(int agencyId)
    {
        var url = $"api/agent/GetActiveAgentsByAgencyId/{agencyId}";
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>(url);
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<IReadOnlyList<AgentListResponse>> GetAllAgentsAsync(CancellationToken cancellationToken = default)
    {
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>("api/agent/GetAllAgents", cancellationToken);
        // The List is returned through the read-only interface, and a JSON null body becomes an
        // empty list.
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<IReadOnlyList<AgentListResponse>> GetAllAgentsForLandingPagesAsync(CancellationToken cancellationToken = default)
    {
        var agents = await _http.GetFromJsonAsync<List<AgentListResponse>>("api/agent/GetAllAgentsForLandingPages", cancellationToken);
        return agents ?? new List<AgentListResponse>();
    }

    public async Task<string?> GetAgentByContractPropertyNumberAsync(string contractPropertyNumber)
    {
        // The number is appended without escaping, so it must already be a valid path segment.
        var url = "api/agent/GetAgentByContractPropertyNumber/" + contractPropertyNumber;
        var response = await _http.GetAsync(url);
        if (response.IsSuccessStatusCode)
            return await response.Content.ReadAsStringAsync();
        if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            throw new InvalidOperationException("Contract property number not found.");
        response.EnsureSuccessStatusCode();
        return null;
    }

    public async Task<int?> GetAgencyIdByUserIdAsync(string userId)
    {
        var url = "api/agent/GetAgencyIdByUserId/" + userId;
        var response = await _http.GetAsync(url);
        if (response.IsSuccessStatusCode)
            return await response.Content.ReadFromJsonAsync<int?>();
        return null;
    }

    public async Task UpdateProfileAsync(UpdateProfileRequest request)
    {
        var url = "api/agent/UpdateProfile";
        var response = await _http.PutAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<UpdateProfileRequest?> GetProfileDetailsAsync()
    {
        var url = "api/agent/GetProfileDetails";
        var response = await _http.GetAsync(url);
        // Checked before the success test because 204 counts as a success status but has no body
        // to parse.
        if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
            return null;
        if (!response.IsSuccessStatusCode)
            response.EnsureSuccessStatusCode();
        var contentText = await response.Content.ReadAsStringAsync();
        // An empty or blank body returns null instead of letting the deserializer throw on empty
        // input.
        if (string.IsNullOrWhiteSpace(contentText))
            return null;
        // Web defaults give camelCase, case-insensitive property matching, the same defaults the
        // HttpClient JSON helpers use in the other methods.
        return System.Text.Json.JsonSerializer.Deserialize<UpdateProfileRequest>(
            contentText,
            new System.Text.Json.JsonSerializerOptions(System.Text.Json.JsonSerializerDefaults.Web));
    }

    public async Task UpdateSettingsAsync(UpdateSettingsRequest request)
    {
        var url = "api/agent/UpdateSettings";
        var response = await _http.PutAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<UpdateSettingsRequest?> GetSettingsAsync(int? agencyId = null)
    {
        var url = "api/agent/GetSettings";
        if (agencyId.HasValue)
        {
            // For example, agencyId 3 gives "api/agent/GetSettings?agencyId=3"; null sends no
            // query.
            url += $"?agencyId={agencyId.Value}";
        }
        return await _http.GetFromJsonAsync<UpdateSettingsRequest>(url);
    }

    public async Task CreateReviewAsync(CreateReviewRequest request)
    {
        var url = "api/agent/CreateReview";
        var response = await _http.PostAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<AgentReviewEditResponse?> GetReviewByIdAsync(int agentReviewId)
    {
        var url = $"api/agent/GetReviewById/{agentReviewId}";
        return await _http.GetFromJsonAsync<AgentReviewEditResponse>(url);
    }

    public async Task UpdateReviewAsync(int agentReviewId, AgentReviewEditResponse request)
    {
        var url = $"api/agent/UpdateReview/{agentReviewId}";
        // The response body is ignored, and any failure status throws HttpRequestException.
        var response = await _http.PutAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task DeleteReviewAsync(int agentReviewId)
    {
        var url = $"api/agent/DeleteReview/{agentReviewId}";
        var response = await _http.DeleteAsync(url);
        response.EnsureSuccessStatusCode();
    }

    public async Task<List<AgentReviewEditResponse>?> GetReviewsByAgentIdAsync()
    {
        var url = "api/agent/GetReviewsByAgentId";
        // There is no empty-list fallback, so a JSON null body reaches the caller as null.
        return await _http.GetFromJsonAsync<List<AgentReviewEditResponse>>(url);
    }

    public async Task<AgentNumbersEditResponse?> GetAgentNumbersEditAsync()
    {
        var url = "api/agent/GetAgentNumbersEdit";
        return await _http.GetFromJsonAsync<AgentNumbersEditResponse>(url);
    }

    public async Task UpdateAgentNumbersAsync(UpdateAgentNumbersRequest request)
    {
        var url = "api/agent/UpdateAgentNumbers";
        var response = await _http.PutAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task<FeedEditResponse> CreateFeedAsync(CreateFeedRequest request)
    {
        var url = "api/agent/CreateFeed";
        var response = await _http.PostAsJsonAsync(url, request);
        
        // Unlike the other writers, the failure message includes the status and the body text.
        if (!response.IsSuccessStatusCode)
        {
            var errorContent = await response.Content.ReadAsStringAsync();
            throw new Exception($"Failed to create feed: {response.StatusCode} - {errorContent}");
        }
        
        var feedResponse = await response.Content.ReadFromJsonAsync<FeedEditResponse>();
        // A JSON null body is turned into an exception, so a successful call always returns a
        // non-null feed.
        if (feedResponse == null)
        {
            throw new Exception("Failed to deserialize the feed creation response.");
        }
        
        return feedResponse;
    }

    public async Task<bool> SaveFeedImagesAsync(int feedId, List<FeedImageRequest> feedImages)
    {
        var url = $"api/agent/SaveFeedImages/{feedId}";
        var response = await _http.PostAsJsonAsync(url, feedImages);
        
        // Returns true or throws; this method never returns false.
        if (response.IsSuccessStatusCode)
            return true;
            
        var errorContent = await response.Content.ReadAsStringAsync();
        throw new Exception($"Failed to save feed images: {response.StatusCode} - {errorContent}");
    }

    public async Task<bool> DeleteFeedImageAsync(int feedId, string imageUrl)
    {
        // The image URL is escaped as a query value, so "a b.jpg" becomes "a%20b.jpg". A failure
        // status returns false instead of throwing.
        var url = $"api/agent/DeleteFeedImage/{feedId}?imageUrl={Uri.EscapeDataString(imageUrl)}";
        var response = await _http.DeleteAsync(url);
        return response.IsSuccessStatusCode;
    }

    public async Task<FeedEditResponse?> GetFeedByIdAsync(int feedId)
    {
        var url = $"api/agent/GetFeedById/{feedId}";
        return await _http.GetFromJsonAsync<FeedEditResponse>(url);
    }

    public async Task UpdateFeedAsync(int feedId, FeedEditResponse request)
    {
        var url = $"api/agent/UpdateFeed/{feedId}";
        var response = await _http.PutAsJsonAsync(url, request);
        response.EnsureSuccessStatusCode();
    }

    public async Task DeleteFeedAsync(int feedId)
    {
        var url = $"api/agent/DeleteFeed/{feedId}";
        var response = await _http.DeleteAsync(url);
        response.EnsureSuccessStatusCode();
    }

    public async Task<List<FeedEditResponse>?> GetFeedsByUserIdAsync()
    {
        var url = "api/agent/GetFeedsByUserId";
        // A JSON null body is returned as null, as in the review list read.
        return await _http.GetFromJsonAsync<List<FeedEditResponse>>(url);
    }
}
