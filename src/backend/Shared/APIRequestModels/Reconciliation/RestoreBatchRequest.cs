/*
 * Identifies the reconciliation batch to restore by its Guid.
 */
namespace RealEstate.Shared.APIRequestModels.Reconciliation;

public class RestoreBatchRequest
{
    public Guid BatchId { get; set; }
}
