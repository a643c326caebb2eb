/*
 * Preview of a unit import: total, valid and error row counts, plus each parsed row with its own
 * warnings.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class ImportIdealistaPreviewResponse
{
    /// <summary>
    /// These counts are plain settable fields, not derived from Rows, so whoever fills them keeps
    /// them consistent.
    /// </summary>
    public int TotalRows { get; set; }
    public int ValidRows { get; set; }
    public int ErrorRows { get; set; }
    public List<ImportIdealistaRow> Rows { get; set; } = [];
}

public class ImportIdealistaRow
{
    public string? Reference { get; set; }
    public string? Typology { get; set; }
    public int? Bedrooms { get; set; }
    public int? Bathrooms { get; set; }
    public decimal? BuiltArea { get; set; }
    public decimal? UsableArea { get; set; }
    public decimal? Price { get; set; }
    public string? IdealistaCode { get; set; }
    public string? Floor { get; set; }
    /// <summary>
    /// A new row holds Status 1 until something assigns another value.
    /// </summary>
    public int Status { get; set; } = 1;
    public List<string> Warnings { get; set; } = [];
}
