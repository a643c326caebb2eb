/*
 * Carries a proposal on a contract property: the proposed value, financing and guarantee, amounts
 * due at contract and at conclusion, due days and conditions. It can also hold data on an external
 * agency and agent, an external client and an external property, plus the shared commission rates.
 * The external fields are all nullable, so a proposal with no external party can leave them unset.
 */
using RealEstate.Shared.Resources;
using RealEstate.Shared.APIRequestModels.Address;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIRequestModels.Proposal;

public class CreateProposalRequest
{
    public int ProposalId { get; set; }
    public int? ContractPropertyId { get; set; }
    public int? ContractClientId { get; set; }

    /// <summary>
    /// ProposedValue and the financing, guarantee and due amounts are non-nullable decimals, so
    /// each reads as 0 when not sent. HasFinancing is nullable.
    /// </summary>
    public decimal ProposedValue { get; set; }

    public bool? HasFinancing { get; set; }
    public decimal FinancedValue { get; set; }
    public decimal GuaranteeValue { get; set; }

    public decimal ValueDueAtContract { get; set; }
    public decimal ValueDueAtConclusion { get; set; }

    public string? AdditionalConditions { get; set; }
    public bool? HasFinancialClause { get; set; }
    public bool? HasHouseContentsIncluded { get; set; }

    public string? ProposalFileUrl { get; set; }

    /// <summary>
    /// Both due periods are counted in days and are nullable.
    /// </summary>
    public int? ContractDueInDays { get; set; }
    public int? ConclusionDueInDays { get; set; }

    /// <summary>
    /// Both flags are nullable, and nothing in this class links them to the external fields below.
    /// </summary>
    public bool? HasExternalClient { get; set; }
    public bool? HasExternalPropertyReference { get; set; }

    // External agency / agent info
    public string? ExternalCompanyName { get; set; }
    public string? ExternalTaxIdentificationNumber { get; set; }
    public string? ExternalAgencyName { get; set; }
    public string? ExternalAgencyEmail { get; set; }
    public string? ExternalAgencyPhoneCountryCode { get; set; }
    public string? ExternalAgencyPhone { get; set; }
    public string? ExternalAgencyRealEstateLicense { get; set; }
    public string? ExternalAgentName { get; set; }
    public string? ExternalAgentEmail { get; set; }
    public string? ExternalAgentPhoneCountryCode { get; set; }
    public string? ExternalAgentPhone { get; set; }

    // External Client info
    public string? ExternalClientName { get; set; }
    public bool? ExternalClientIsBusiness { get; set; }
    public string? ExternalClientFiscalIdNumber { get; set; }
    public string? ExternalClientIdentificationNumber { get; set; }
    public int? ExternalClientIdentificationDocumentTypeId { get; set; }

    // External Property info
    public string? ContractPropertyNumber { get; set; }
    public int? ExternalPropertyBusinessTypeId { get; set; }
    public int? ExternalPropertyPropertyTypeId { get; set; }
    public int? ExternalPropertyPropertySubTypeId { get; set; }
    public string? ExternalPropertyReference { get; set; }
    public decimal? ExternalPropertyPrice { get; set; }
    public int? ExternalPropertyBedrooms { get; set; }
    public int? ExternalPropertyBathrooms { get; set; }
    public int? ExternalPropertyParkingSpaces { get; set; }
    public decimal? ExternalPropertyTotalSpace { get; set; }
    public decimal? ExternalPropertyCoveredSpace { get; set; }
    /// <summary>
    /// For external properties the year built is a string, unlike the integer YearBuilt in
    /// PropertyRequest.
    /// </summary>
    public string? ExternalPropertyYearBuilt { get; set; }
    /// <summary>
    /// Starts as a new address object. ExternalPropertyAddressId is a separate nullable id kept
    /// beside it.
    /// </summary>
    public UpdateAddressRequest ExternalPropertyAddress { get; set; } = new UpdateAddressRequest();
    public int? ExternalPropertyAddressId { get; set; }
    /// <summary>
    /// The external property's commission is given as both a rate and an amount, for the total and
    /// for the shared part, and all four are nullable.
    /// </summary>
    public decimal? ExternalPropertyTotalCommissionRate { get; set; }
    public decimal? ExternalPropertyTotalCommissionAmount { get; set; }
    public decimal? ExternalPropertySharedCommissionRate { get; set; }
    public decimal? ExternalPropertySharedCommissionAmount { get; set; }
    public decimal? ExternalPropertyCommissionPaymentPercentageOnContractAgreement { get; set; }
    public decimal? ExternalPropertyCommissionPaymentPercentageOnNotary { get; set; }

    // Shared commission rates
    public decimal? SharedCommissionRateAgency { get; set; }
    public decimal? SharedCommissionRateMaster { get; set; }
    public decimal? SharedCommissionRateExternal { get; set; }

    public DateTime? ProposalDate { get; set; }
}
