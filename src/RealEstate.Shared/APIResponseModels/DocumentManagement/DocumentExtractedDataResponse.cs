/*
 * Carries a document's SAS URL together with the key-value pairs extracted from it, each with a
 * decimal confidence score. The strings and the list default to empty, so they are not null unless
 * a caller sets them to null.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public sealed record DocumentExtractedDataResponse
{
    public string SasUrl { get; init; } = string.Empty;

    public List<ExtractedKeyValuePair> KeyValuePairs { get; init; } = new();
}

public sealed record ExtractedKeyValuePair
{
    public string Key { get; init; } = string.Empty;
    public string Value { get; init; } = string.Empty;         // Extracted value
    public decimal Confidence { get; init; }
}
