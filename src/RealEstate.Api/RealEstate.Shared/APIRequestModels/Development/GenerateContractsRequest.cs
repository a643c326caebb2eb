using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Development;

public class GenerateContractsRequest
{
    /// <summary>
    /// No validation attribute on a non-nullable long: an omitted contact binds as 0 and still
    /// passes validation.
    /// </summary>
    public long ContactId { get; set; }

    /// <summary>
    /// Unlike the agent field on CreateDevelopmentRequest, this carries no [Required], so null
    /// passes validation here.
    /// </summary>
    public string AgentUserId { get; set; }

    /// <summary>
    /// TypologyId, UnitId and UnitIds are all optional, and no attribute requires any one of them
    /// to be set.
    /// </summary>
    public int? TypologyId { get; set; }

    public int? UnitId { get; set; }

    /// <summary>
    /// No initializer, so this may be null as well as empty.
    /// </summary>
    public List<int>? UnitIds { get; set; }

    /// <summary>Contract duration in months (required)</summary>
    [Required]
    [Range(1, 600)]
    public int DurationInMonths { get; set; }

    /// <summary>Whether the contract auto-renews</summary>
    public bool IsSelfRenewable { get; set; }

    /// <summary>Which party signs the contract</summary>
    [Required]
    public int ContractSigneeTypeId { get; set; }

    /// <summary>Contract signature date (optional)</summary>
    public DateTime? ContractSignatureDate { get; set; }

    /// <summary>Commission calculation method</summary>
    [Required]
    public string CommissionCalculationType { get; set; }

    /// <summary>Commission rate/percentage</summary>
    public decimal? CommissionRate { get; set; }

    /// <summary>Fixed commission amount</summary>
    public decimal? CommissionAmount { get; set; }

    /// <summary>Commission payment percentage on contract agreement (optional)</summary>
    public decimal? CommissionPaymentPercentageOnContractAgreement { get; set; }

    /// <summary>Commission payment percentage on notary deed (optional)</summary>
    public decimal? CommissionPaymentPercentageOnNotary { get; set; }

    /// <summary>EPS document URL (optional)</summary>
    public string? EpsDocumentUrl { get; set; }
}
