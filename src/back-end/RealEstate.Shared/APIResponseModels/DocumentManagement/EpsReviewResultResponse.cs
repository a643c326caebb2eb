/*
 * Outcome of a document review: the document and contract property ids, an optional property id,
 * and flags for what was created or updated.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public sealed record EpsReviewResultResponse
{
    public int DocumentId { get; init; }
    public int? PropertyId { get; init; }
    public int ContractPropertyId { get; init; }
    public bool PropertyCreated { get; init; }
    public bool ContractCreated { get; init; }
    public bool ContractUpdated { get; init; }
}
