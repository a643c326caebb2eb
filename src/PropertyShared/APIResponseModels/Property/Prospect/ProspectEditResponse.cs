/*
 * Carries a prospect's editable state to an edit view: ownership, contract terms, price and
 * commission settings, display and leaderboard options, business transfer fields, development link
 * and nested property details. Every top-level scalar is nullable, and PropertyDetails starts as a
 * new instance, so it is not null by default.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Prospect;

public class ProspectEditResponse
{
    public int? ProspectPropertyId { get; set; }
    public int? BusinessTypeId { get; set; }
    public int? AgencyId { get; set; }
    public string? UserId { get; set; }
    public int? ProspectStatusTypeId { get; set; }
    public long? ContactId { get; set; }
    public int? ContractTypeId { get; set; }
    public int? ContractStatusTypeId { get; set; }
    public int? ContractSigneeTypeId { get; set; }
    public int? DurationInMonths { get; set; }
    public int? DepositMonths { get; set; }
    public decimal? Price { get; set; }
    public decimal? CommissionRate { get; set; }
    public decimal? CommissionAmount { get; set; }
    /// <summary>
    /// Stored beside rate and amount; this class does not compute any of the three from the others.
    /// </summary>
    public int? CommissionMonths { get; set; }
    public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }
    public decimal? CommissionPaymentPercentageOnNotary { get; set; }
    public bool? IsSelfRenewable { get; set; }
    public bool? ShowExactLocation { get; set; }
    public bool? ShowStreetWithoutNumber { get; set; }
    public bool? ExcludeFromLeaderboard { get; set; }
    public DateTime? ContractSignatureDate { get; set; }
    public DateTime? ContractActivationDate { get; set; }

    // -- (Start) Business Transfer Fields --
    public bool? IsBusinessTransferRental { get; set; }
    public decimal? BusinessTransferPrice { get; set; }
    public DateTime? RentalEndDate { get; set; }
    /// <summary>
    /// Kept as a free string rather than a type id.
    /// </summary>
    public string? CommissionCalculationType { get; set; }
    // -- (Stop) Business Transfer Fields --

    // Development fields
    public int? DevelopmentId { get; set; }

    public PropertyEditResponse PropertyDetails { get; set; } = new();
}
