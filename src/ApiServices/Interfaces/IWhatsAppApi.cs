/*
 * Declares the WhatsApp assistant calls: reading and upserting the current agent's persona,
 * listing and opening conversations, manual handoff, and reading or upserting an agency's
 * configuration. Every method accepts an optional cancellation token that defaults to none.
 */
using System.Threading;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.WhatsApp;
using RealEstate.Shared.APIResponseModels.WhatsApp;

namespace RealEstate.Shared.APIServices.Interfaces
{
    public interface IWhatsAppApi
    {
        Task<AgentPersonaResponse> GetMyPersonaAsync(CancellationToken ct = default);

        Task<AgentPersonaResponse> UpsertMyPersonaAsync(AgentPersonaUpdateRequest request, CancellationToken ct = default);
        Task<System.Collections.Generic.List<ConversationListItemResponse>> ListMyConversationsAsync(int take = 50, CancellationToken ct = default);
        /// <summary>
        /// Conversation ids are long; takeMessages defaults to 100, as take does to 50 for the
        /// conversation list.
        /// </summary>
        Task<ConversationDetailResponse> GetConversationDetailAsync(long conversationId, int takeMessages = 100, CancellationToken ct = default);
        Task<bool> ManualHandoffAsync(long conversationId, HandoffRequest request, CancellationToken ct = default);
        Task<AgencyConfigResponse> GetAgencyConfigAsync(int agencyId, CancellationToken ct = default);
        /// <summary>
        /// The upsert takes the agency only through the request, while the read takes agencyId
        /// directly.
        /// </summary>
        Task<AgencyConfigResponse> UpsertAgencyConfigAsync(AgencyConfigUpsertRequest request, CancellationToken ct = default);
    }
}
