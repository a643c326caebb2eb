namespace RealEstate.Shared.APIResponseModels.SK;

/// <summary>
/// Answer of the semantic chat: the function the assistant ran and its data.
/// </summary>
public class SemanticResponse
{
    public string? Function { get; set; }
    public object? Data { get; set; }
}
