/*
 * Represents one detected commission mismatch, identified by an enum code. The transaction, period
 * and expected and actual values are nullable and may be left unset.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.Property.Commission;

public class CommissionInconsistency
{
    public CommissionInconsistencyCode Code { get; set; }

    public int? TransactionId { get; set; }

    public int? Month { get; set; }

    public int? Year { get; set; }

    public decimal? ExpectedValue { get; set; }

    public decimal? ActualValue { get; set; }
}
