/*
 * One fee line of a transaction: a fee type, a required value and value date, and optional base,
 * percentage, fee value, description, commission share and agency.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Transaction;

public class TransactionFeesResponse
{
    public int TransactionFeesId { get; set; }
    public int TransactionId { get; set; }
    public int FeesTypeId { get; set; }
    public string? FeesTypeName { get; set; }
    public decimal Value { get; set; }
    /// <summary>
    /// ValueDate is non-nullable, so an unset instance holds DateTime.MinValue rather than null.
    /// </summary>
    public DateTime ValueDate { get; set; }
    public decimal? ValueBase { get; set; }
    public decimal? FeePercentage { get; set; }
    public decimal? FeeValue { get; set; }
    public string? FeeDescription { get; set; }
    public decimal? CommissionPaymentPercentage { get; set; }
    public int? AgencyId { get; set; }
}
