/*
 * Enumerates kinds of commission data inconsistency, each pinned to an explicit number.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.Enums;

/// <summary>
/// JSON carries member names rather than numbers, so renaming a member changes the wire format.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter))]
public enum CommissionInconsistencyCode
{
    CashflowOnInactiveTransaction = 0,
    FeeSumMismatch = 1,
    FeeCashflowMismatch = 2,
    ContractTransactionMismatch = 3,
    ZeroValueActiveCashflow = 4,
    InconsistentDates = 5,
    CashflowWrongMonth = 6,
    RankingWrongMonth = 7,
    InformeOnAnnulled = 8,
    ObjectiveIncludesDeleted = 9
}
