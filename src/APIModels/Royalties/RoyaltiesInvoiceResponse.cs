/*
 * Holds the summary of one agency's royalties invoice for a given year and month. It carries the
 * amount totals, a status id with its name, dates and users for each step, email and IT cost
 * figures, billing identity and labels, and an optional Saft file. The detail response inherits
 * all of this and adds the line lists.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class RoyaltiesInvoiceResponse
{
    public int RoyaltiesInvoiceId { get; set; }
    public int AgencyId { get; set; }
    public string AgencyName { get; set; }
    public int Year { get; set; }
    public int Month { get; set; }
    public decimal TotalFaturacao { get; set; }
    public decimal TotalRoyalties { get; set; }
    public decimal TotalFNP { get; set; }
    public decimal RetencaoFonte { get; set; }
    public decimal IVA { get; set; }
    public decimal TotalAPagar { get; set; }
    /// <summary>
    /// The status id and status name are separate fields and are not checked against each other
    /// here.
    /// </summary>
    public int RoyaltiesInvoiceStatusId { get; set; }
    public string StatusName { get; set; }
    /// <summary>
    /// Each step date is nullable, so a client must handle a step that has no date yet.
    /// </summary>
    public DateTime? SentDate { get; set; }
    public DateTime? ConfirmedDate { get; set; }
    public DateTime? PayedDate { get; set; }
    public string Notes { get; set; }
    public string SentBy { get; set; }
    public string SentByName { get; set; }
    public string ConfirmedBy { get; set; }
    public string ConfirmedByName { get; set; }
    /// <summary>
    /// These six email and IT cost figures are nullable, so a client must tell null apart from
    /// zero.
    /// </summary>
    public int? TotalEmailAccounts { get; set; }
    public decimal? EmailAccountCost { get; set; }
    public decimal? TotalEmailCost { get; set; }
    public int? TotalAgents { get; set; }
    public decimal? ItCostPerAgent { get; set; }
    public decimal? TotalItCost { get; set; }
    public string LegalName { get; set; }
    public string TaxIdentificationNumber { get; set; }
    public string RoyaltiesLabel { get; set; }
    public string FnpLabel { get; set; }
    public string ItCostLabel { get; set; }
    public string SaftFileName { get; set; }
    public DateTime? SaftUploadedDate { get; set; }
    /// <summary>
    /// Computed from SaftFileName alone: null or empty gives false, while a whitespace name gives
    /// true; SaftUploadedDate plays no part.
    /// </summary>
    public bool HasSaftFile => !string.IsNullOrEmpty(SaftFileName);
}
