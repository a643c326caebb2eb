/*
 * Summarises a property's transaction for stakeholder views: whether an active transaction exists,
 * its business type and status, a simplified buyer state, money figures, an optional next step and
 * a milestone timeline. Defaults make an unfilled instance readable, since BuyerState is "None",
 * FinancialSummary is a fresh object, Timeline is an empty array and NextStep stays null.
 */
namespace RealEstate.Shared.APIResponseModels.Transaction
{
    public class PropertyTransactionSummaryResponse
    {
        public int ContractPropertyId { get; set; }
        /// <summary>
        /// Business type and status below are nullable ids paired with nullable names, so each pair
        /// may be partly or wholly empty.
        /// </summary>
        public bool HasActiveTransaction { get; set; }
        public int? BusinessTypeId { get; set; }
        public string? BusinessType { get; set; }
        public int? TransactionStatusTypeId { get; set; }
        public string? TransactionStatus { get; set; }
        /// <summary>
        /// Simplified buyer journey state resolved from transaction + proposal + offer
        /// context. Stakeholder portals should prefer this value before falling back to
        /// raw proposal/transaction status combinations.
        /// </summary>
        public string BuyerState { get; set; } = "None";
        public DateTime? LastUpdatedOn { get; set; }
        public string? CancellationReason { get; set; }
        public PropertyTransactionFinancialSummaryResponse FinancialSummary { get; set; } = new();
        public PropertyTransactionNextStepResponse? NextStep { get; set; }
        /// <summary>
        /// Defaults to Array.Empty, a shared zero-length array, so assign a new collection rather
        /// than trying to add to the default.
        /// </summary>
        public IReadOnlyList<PropertyTransactionMilestoneResponse> Timeline { get; set; } =
            Array.Empty<PropertyTransactionMilestoneResponse>();
    }

    public class PropertyTransactionFinancialSummaryResponse
    {
        /// <summary>
        /// Currency is a plain string defaulting to "EUR"; the amounts below carry no currency of
        /// their own.
        /// </summary>
        public string Currency { get; set; } = "EUR";
        public decimal? ProposedValue { get; set; }
        public decimal? ValueDueAtContract { get; set; }
        public decimal? ValueDueAtGuarantee { get; set; }
        public decimal? ValueDueAtConclusion { get; set; }
        public decimal? RentalValueDue { get; set; }
        public string? Notes { get; set; }
    }

    public class PropertyTransactionMilestoneResponse
    {
        public string Id { get; set; } = string.Empty;
        public string Title { get; set; } = string.Empty;
        /// <summary>
        /// Status is free text defaulting to "Pending"; nothing here limits it to a fixed set of
        /// values.
        /// </summary>
        public string Status { get; set; } = "Pending";
        public DateTime? ScheduledDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public decimal? AmountDue { get; set; }
        public string? Notes { get; set; }
    }

    public class PropertyTransactionNextStepResponse
    {
        public string Title { get; set; } = string.Empty;
        public DateTime? ScheduledDate { get; set; }
        public string? RequiredAction { get; set; }
        public bool IsAwaitingAgency { get; set; }
    }
}
