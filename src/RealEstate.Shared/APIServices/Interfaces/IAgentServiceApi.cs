/*
 * Contract for agent-related calls, including agent pickers scoped by agency, team or contact. It
 * also covers profile and settings, reviews, and feed posts with their images. Several members
 * take no agent or user id, such as GetProfileDetailsAsync, GetReviewsByAgentIdAsync and
 * GetFeedsByUserIdAsync, so the caller's arguments do not choose which agent they act on. Feed
 * images are saved and deleted against a feed id, so a feed is created first, and CreateFeedAsync
 * returns it with that id.
 */
using RealEstate.Shared.APIRequestModels.Agent;
using RealEstate.Shared.APIResponseModels.Agent;
using RealEstate.Shared.APIResponseModels.Feeds;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IAgentServiceApi
{
    Task<List<AgentListResponse>> GetAllAgentsForComboBoxByAgencyAsync(long? contactId);
    Task<List<AgentListResponse>> GetAllAgentsForComboBoxAsync();
    Task<List<AgentListResponse>> GetAllAgentsByTeamAsync();
    Task<List<AgentListResponse>> GetAllActiveAgentsByAgencyIdAsync(int agencyId);
    Task<IReadOnlyList<AgentListResponse>> GetAllAgentsAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyList<AgentListResponse>> GetAllAgentsForLandingPagesAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// The contract property number is matched to a single agent, returned as a string that may be
    /// null.
    /// </summary>
    Task<string?> GetAgentByContractPropertyNumberAsync(string contractPropertyNumber);
    Task<int?> GetAgencyIdByUserIdAsync(string userId);
    Task UpdateProfileAsync(UpdateProfileRequest request);
    /// <summary>
    /// The profile is read back in the same UpdateProfileRequest shape that UpdateProfileAsync
    /// sends. That lets one object serve both the read and the write, and GetSettingsAsync works
    /// the same way.
    /// </summary>
    Task<UpdateProfileRequest?> GetProfileDetailsAsync();
    Task UpdateSettingsAsync(UpdateSettingsRequest request);
    /// <summary>
    /// The agency id is optional and defaults to null.
    /// </summary>
    Task<UpdateSettingsRequest?> GetSettingsAsync(int? agencyId = null);
    Task CreateReviewAsync(CreateReviewRequest request);
    Task<AgentReviewEditResponse?> GetReviewByIdAsync(int agentReviewId);
    /// <summary>
    /// Updates take the same response type that GetReviewByIdAsync returns, so a fetched review can
    /// be edited and sent back whole, and UpdateFeedAsync works the same way for feeds.
    /// </summary>
    Task UpdateReviewAsync(int agentReviewId, AgentReviewEditResponse request);
    Task DeleteReviewAsync(int agentReviewId);
    Task<List<AgentReviewEditResponse>?> GetReviewsByAgentIdAsync();
    Task<AgentNumbersEditResponse?> GetAgentNumbersEditAsync();
    Task UpdateAgentNumbersAsync(UpdateAgentNumbersRequest request);
    Task<FeedEditResponse> CreateFeedAsync(CreateFeedRequest request);
    Task<bool> SaveFeedImagesAsync(int feedId, List<FeedImageRequest> feedImages);
    Task<bool> DeleteFeedImageAsync(int feedId, string imageUrl);
    Task<FeedEditResponse?> GetFeedByIdAsync(int feedId);
    Task UpdateFeedAsync(int feedId, FeedEditResponse request);
    Task DeleteFeedAsync(int feedId);
    Task<List<FeedEditResponse>?> GetFeedsByUserIdAsync();
}
