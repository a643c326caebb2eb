/*
 * Client contract for a prospect property's overview: the overview itself, valuations, AI insight
 * with audio, a paged timeline and visits. A valuation can be requested, chosen from listed
 * options and linked, unlinked, or created manually. Linking and manual creation take request
 * models; the other calls take the prospect property id.
 */
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIResponseModels.Overview;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IPropertyOverviewServiceApi
{
    /// <summary>
    /// forceRefresh defaults to false; callers pass true to ask for a refresh.
    /// </summary>
    Task<PropertyOverviewResponse> GetOverviewAsync(int prospectPropertyId, bool forceRefresh = false);
    Task<PropertyOverviewValuationResponse> RequestValuationAsync(int prospectPropertyId);
    Task<List<PropertyValuationOptionResponse>> GetValuationOptionsAsync(int prospectPropertyId);
    Task<PropertyOverviewValuationResponse> LinkValuationAsync(LinkPropertyValuationRequest request);
    Task UnlinkValuationAsync(int prospectPropertyId);
    Task<PropertyOverviewValuationResponse> CreateManualValuationAsync(CreateManualValuationRequest request);
    Task<PropertyOverviewAiInsightResponse> GetAiInsightAsync(int prospectPropertyId);
    Task<AiInsightAudioResponse> GetAiInsightAudioAsync(int prospectPropertyId);
    /// <summary>
    /// Paged by skip and take; category is optional and may be null.
    /// </summary>
    Task<PropertyOverviewTimelinePageResponse> GetTimelinePageAsync(int prospectPropertyId, int skip, int take, string? category);
    Task<PropertyOverviewVisitsResponse> GetOverviewVisitsAsync(int prospectPropertyId);
}
