/*
 * Immutable record describing one action proposed for a document, with display text, required and
 * disabled flags, and a raw JSON payload.
 */
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;

namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

public sealed record DocumentActionProposal
{
    public DocumentActionKind Kind { get; init; }
    public string Title { get; init; } = string.Empty;
    public string Description { get; init; } = string.Empty;
    public bool Required { get; init; }
    /// <summary>
    /// Left unset, this is a default JsonElement, whose ValueKind is Undefined.
    /// </summary>
    public JsonElement Payload { get; init; }
    public bool Disabled { get; init; }
}
