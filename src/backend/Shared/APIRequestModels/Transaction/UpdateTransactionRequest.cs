/*
 * Carries an update to one transaction: its status, linked proposal and guarantee, then dates,
 * done flags, amounts due and document links for the contract, conclusion and rental-contract
 * stages, plus who updated it and any cancellation reason. Non-nullable amounts arrive as 0 when
 * omitted.
 */
namespace RealEstate.Shared.APIRequestModels.Transaction;

public class UpdateTransactionRequest
{
    public int TransactionId { get; set; }
    public int TransactionStatusTypeId { get; set; }
    public int ProposalId { get; set; }
    public decimal GuaranteeValue { get; set; }
    public DateTime? ContractDate { get; set; }
    public bool ContractSkip { get; set; }
    public bool ContractDateDone { get; set; }
    public bool ContractDeliverToOwner { get; set; }
    public decimal ValueDueAtContract { get; set; }
    /// <summary>
    /// Unlike the contract and rental-contract dates, ConclusionDate is not nullable, so an omitted
    /// value is DateTime.MinValue.
    /// </summary>
    public DateTime ConclusionDate { get; set; }
    public bool ConclusionDateDone { get; set; }
    public decimal ValueDueAtConclusion { get; set; }
    public DateTime? RentalContractDate { get; set; }
    public bool RentalContractDone { get; set; }
    public decimal? ValueDueAtRentalContract { get; set; }
    public string? GuaranteeUrl { get; set; }
    /// <summary>
    /// Nullable, so it can be true, false or absent.
    /// </summary>
    public bool? GuaranteeConfirmed { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string? UpdatedBy { get; set; }

    public string? ContractUrl { get; set; }
    public string? ConclusionUrl { get; set; }
    public string? CancellationReason { get; set; }
    public string? RentalContractUrl { get; set; }
}
