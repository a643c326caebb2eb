/*
 * Declares calls for one shared signature template and for each user's signature. The template can
 * be read and updated and its tokens listed. For a given userId, the signature can be previewed,
 * applied or read as it currently stands.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;

public interface IEmailSignatureServiceApi
{
    Task<EmailSignatureApplyResponse> ApplyAsync(string userId);
    Task<EmailSignatureTemplateResponse> GetTemplateAsync();
    Task<EmailSignatureTemplateResponse> UpdateTemplateAsync(UpdateEmailSignatureTemplateRequest request);
    Task<EmailSignatureTokensResponse> GetTokensAsync();
    Task<EmailSignaturePreviewResponse> PreviewAsync(string userId);
    Task<EmailSignatureCurrentResponse> GetCurrentSignatureAsync(string userId);
    /// <summary>
    /// Unlike PreviewAsync, this also takes a draft request, yet it returns the same preview
    /// response type.
    /// </summary>
    Task<EmailSignaturePreviewResponse> PreviewDraftAsync(string userId, PreviewEmailSignatureDraftRequest request);
}
