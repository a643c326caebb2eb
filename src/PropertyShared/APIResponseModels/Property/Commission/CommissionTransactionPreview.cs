namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Preview for one transaction inside a batch replay.
/// </summary>
public class CommissionTransactionPreview
{
    /// <summary>Transaction affected by this preview.</summary>
    public int TransactionId { get; set; }

    /// <summary>Detailed preview for the transaction.</summary>
    public CommissionCorrectionPreviewResponse Preview { get; set; } = new();
}
