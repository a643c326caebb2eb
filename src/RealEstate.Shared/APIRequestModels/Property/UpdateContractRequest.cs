/*
 * Carries the full state of a contract property for an update: ids, business and contract type,
 * agency and user, dates and location display flags. It also holds the commission terms, price, a
 * second set of Start values, status and audit fields. The remaining fields cover team and
 * contact, deposit, publication and leaderboard flags, and business-transfer rental data.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIRequestModels.Property;

public class UpdateContractRequest
{
    public int ContractPropertyId { get; set; }
    public int PropertyId { get; set; }
    public int? ProspectPropertyId { get; set; }
    public string? ContractPropertyNumber { get; set; }

    public int BusinessTypeId { get; set; }
    public int ContractTypeId { get; set; }

    public int AgencyId { get; set; }
    /// <summary>
    /// Has no initializer, so it is null until assigned.
    /// </summary>
    public string UserId { get; set; }

    public DateTime? ContractSignatureDate { get; set; }
    public DateTime? ContractActivationDate { get; set; }

    public bool ShowExactLocation { get; set; }
    public bool ShowStreetWithoutNumber { get; set; }

    public DateTime? ContractExpirationDate { get; set; }

    public int? DurationInMonths { get; set; }
    public bool? IsSelfRenewable { get; set; }

    public decimal? CommissionRate { get; set; }
    public decimal? CommissionAmount { get; set; }
    public int? CommissionMonths { get; set; }
    /// <summary>
    /// Assigning null stores 0, so the value is null only if the setter was never called. For
    /// example, setting null and then reading gives 0.
    /// </summary>
    private decimal? _commissionPaymentPercentageOnContractAgreement;
    public decimal? CommissionPaymentPercentageOnContractAgreement
    {
        get => _commissionPaymentPercentageOnContractAgreement;
        set => _commissionPaymentPercentageOnContractAgreement = value == null ? 0 : value;
    }

    /// <summary>
    /// Follows the same null-to-zero rule as the contract-agreement percentage.
    /// </summary>
    private decimal? _commissionPaymentPercentageOnNotary;
    public decimal? CommissionPaymentPercentageOnNotary
    {
        get => _commissionPaymentPercentageOnNotary;
        set => _commissionPaymentPercentageOnNotary = value == null ? 0 : value;
    }
    public string? CommissionCalculationType { get; set; }

    public decimal? Price { get; set; }
    public int? ContractSigneeTypeId { get; set; }

    /// <summary>
    /// The Start fields form a second set of commission and price values. They are stored on their
    /// own, apart from the current values above.
    /// </summary>
    public decimal? StartCommissionRate { get; set; }
    public decimal? StartCommissionAmount { get; set; }
    public decimal? StartCommissionPaymentPercentageOnContractAgreement { get; set; }
    public decimal? StartCommissionPaymentPercentageOnNotary { get; set; }
    public string? StartCommissionCalculationType { get; set; }
    public decimal? StartPrice { get; set; }

    public int ContractStatusTypeId { get; set; }

    public DateTime? CreatedDate { get; set; }
    public string? CreatedBy { get; set; }

    public DateTime? UpdatedDate { get; set; }
    public string? UpdatedBy { get; set; }

    public int? TeamId { get; set; }
    public long? ContactId { get; set; }
    public decimal? CommissionMinAmount { get; set; }

    public decimal? PriceCommunity { get; set; }
    /// <summary>
    /// This field is non-nullable, so it reads as 0 when not assigned.
    /// </summary>
    public int DepositMonths { get; set; }

    public bool PublicationNotAllowed { get; set; }
    public bool ExcludeFromLeaderboard { get; set; }

    public DateTime? RentalEndDate { get; set; }
    public bool? IsBusinessTransferRental { get; set; }
    public decimal? BusinessTransferPrice { get; set; }
}
