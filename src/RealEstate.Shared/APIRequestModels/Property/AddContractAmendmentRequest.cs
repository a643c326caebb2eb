/*
 * Carries the terms of an amendment to one contract property, named by ContractPropertyId. Its
 * dates, commission, price, validity and business-transfer fields are all nullable, so each can be
 * left unset.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class AddContractAmendmentRequest
{
    public int ContractPropertyId { get; set; }

    // Contract dates
    public DateTime? ContractSignatureDate { get; set; }
    public DateTime? ContractActivationDate { get; set; }

    // Commission
    public decimal? CommissionRate { get; set; }
    public decimal? CommissionAmount { get; set; }
    public int? CommissionMonths { get; set; }
    /// <summary>
    /// Assigning null stores 0, so the getter returns null only while the setter has never been
    /// called. For example, setting null and then reading gives 0.
    /// </summary>
    private decimal? _commissionPaymentPercentageOnContractAgreement;
    public decimal? CommissionPaymentPercentageOnContractAgreement
    {
        get => _commissionPaymentPercentageOnContractAgreement;
        set => _commissionPaymentPercentageOnContractAgreement = value ?? 0;
    }

    /// <summary>
    /// Follows the same null-to-zero rule as the contract-agreement percentage.
    /// </summary>
    private decimal? _commissionPaymentPercentageOnNotary;
    public decimal? CommissionPaymentPercentageOnNotary
    {
        get => _commissionPaymentPercentageOnNotary;
        set => _commissionPaymentPercentageOnNotary = value ?? 0;
    }
    public string? CommissionCalculationType { get; set; }

    // Price
    public decimal? Price { get; set; }

    // Document
    public string? PropertyDocumentUrl { get; set; }

    // Validity
    public int? DurationInMonths { get; set; }
    public bool? IsSelfRenewable { get; set; }

    // Business transfer rental
    public decimal? BusinessTransferPrice { get; set; }
    public DateTime? RentalEndDate { get; set; }
}
