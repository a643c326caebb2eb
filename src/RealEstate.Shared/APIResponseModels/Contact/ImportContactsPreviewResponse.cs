namespace RealEstate.Shared.APIResponseModels.Contact;

/// <summary>Preview of a contacts Excel import: columns, suggested mapping, rows and duplicates.</summary>
public class ImportContactsPreviewResponse
{
    public string? UploadId { get; set; }
    public List<string> Columns { get; set; } = [];
    public Dictionary<string, string> FieldMapping { get; set; } = new();
    public List<Dictionary<string, object?>> Rows { get; set; } = [];
    public int TotalRows { get; set; }
    public int DuplicateRows { get; set; }
}
