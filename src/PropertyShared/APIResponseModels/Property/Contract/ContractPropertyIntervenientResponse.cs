/*
 * Flat response row for a contract property and the contact tied to it, holding property, status,
 * size, price and commission fields. Photo link, full name and street start as an empty string
 * rather than null, while most other values are nullable and the contact and contract ids are
 * required.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Contract;

public class ContractPropertyIntervenientResponse
{
    public int? ProspectPropertyId { get; set; }
    public int? PropertyId { get; set; }
    public string PhotoUrl { get; set; } = string.Empty;
    public string? BusinessTypeName { get; set; }
    public string FullName { get; set; } = string.Empty;
    public string StreetName { get; set; } = string.Empty;
    public string? PropertySubTypeName { get; set; }
    public string? ProspectStatusTypeName { get; set; }
    public string? ContractStatusTypeName { get; set; }
    public int? Bedrooms { get; set; }
    public decimal? CoveredSpace { get; set; }
    public decimal? Price { get; set; }
    public decimal? CommissionRate { get; set; }
    public long ContactId { get; set; }
    public int ContractPropertyId { get; set; }
    public string? PostalCode { get; set; }
}
