/*
 * Immutable record reporting one document action's outcome: its kind, whether it ran, an optional
 * error message and a raw JSON result.
 */
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;

namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

public sealed record DocumentActionResult
{
    public DocumentActionKind Kind { get; init; }
    public bool Executed { get; init; }
    public string? Error { get; init; }
    public JsonElement Result { get; init; }
}
