/*
 * Carries rows of unit data for import, and each row can hold its own list of validation error
 * messages.
 */
namespace RealEstate.Shared.APIRequestModels.Development;

public class ImportUnitsRequest
{
    public List<ImportUnitRow> Rows { get; set; } = new();
}

public class ImportUnitRow
{
    public string? Reference { get; set; }
    public string? Typology { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public decimal? BuiltArea { get; set; }
    public decimal? UsableArea { get; set; }
    public decimal? ExteriorArea { get; set; }
    public decimal? Price { get; set; }
    /// <summary>
    /// Status and SortOrder are non-nullable, so missing values arrive as 0.
    /// </summary>
    public int Status { get; set; }
    public string? ContractPropertyNumber { get; set; }
    public int SortOrder { get; set; }
    public List<string> ValidationErrors { get; set; } = new();
}
