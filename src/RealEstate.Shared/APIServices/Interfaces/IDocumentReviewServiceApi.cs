/*
 * Declares two calls keyed by document id: one reads a review bundle, the other submits a
 * DocumentReviewRequest and returns a result. Neither call takes a cancellation token.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;
using RealEstate.Shared.APIResponseModels.DocumentManagement;
using RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

public interface IDocumentReviewServiceApi
{
    Task<DocumentReviewBundleResponse> GetReviewBundleAsync(int documentId);
    Task<DocumentReviewResultResponse> SubmitReviewAsync(int documentId, DocumentReviewRequest request);
}
