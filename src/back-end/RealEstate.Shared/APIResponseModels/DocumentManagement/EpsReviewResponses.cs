/*
 * Response shapes for reviewing fields extracted from a document. Each extracted value is wrapped
 * in an ExtractedField, which pairs a typed value with a decimal confidence and the raw key it
 * came from. Wrappers, strings and the checkbox map start as fresh or empty instances rather than
 * null, unless an initializer sets them otherwise.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public sealed record EpsExtractedFieldsResponse
{
    public string SasUrl { get; init; } = string.Empty;

    public int DocumentId { get; init; }
    public string OriginalFileName { get; init; } = string.Empty;

    /// <summary>
    /// Null when no existing contract property id is supplied.
    /// </summary>
    public int? ExistingContractPropertyId { get; init; }

    public ExtractedField<string> Operation { get; init; } = new();
    /// <summary>
    /// Price and MonthlyRent are nullable decimals, so a missing amount stays null; Deposit is kept
    /// as text.
    /// </summary>
    public ExtractedField<decimal?> Price { get; init; } = new();
    public ExtractedField<decimal?> MonthlyRent { get; init; } = new();
    public ExtractedField<string> Deposit { get; init; } = new();
    public ExtractedField<string> ContractNumber { get; init; } = new();
    public ExtractedField<string> MandanteName { get; init; } = new();
    public ExtractedField<string> MandanteNif { get; init; } = new();
    public ExtractedField<string> MandantePhone { get; init; } = new();
    public ExtractedField<string> MandanteEmail { get; init; } = new();
    public ExtractedField<string> AgentName { get; init; } = new();
    public ExtractedField<string> Address { get; init; } = new();
    public ExtractedField<string> Municipality { get; init; } = new();
    public ExtractedField<string> PostalCode { get; init; } = new();
    public ExtractedField<string> CadastralReference { get; init; } = new();
    public ExtractedField<string> PropertyType { get; init; } = new();
    public ExtractedField<string> SignatureDate { get; init; } = new();
    public ExtractedField<string> PropertyCondition { get; init; } = new();
    public ExtractedField<string> Description { get; init; } = new();
    /// <summary>
    /// Maps a name to its checked state; starts empty.
    /// </summary>
    public Dictionary<string, bool> Checkboxes { get; init; } = new();
}

public sealed record ExtractedField<T>
{
    /// <summary>
    /// Starts as null for both the string and decimal? fields used here.
    /// </summary>
    public T? Value { get; init; }
    /// <summary>
    /// Defaults to 0 when not set.
    /// </summary>
    public decimal Confidence { get; init; }

    public string RawKey { get; init; } = string.Empty;
}
