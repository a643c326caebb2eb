namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions.Results;

/// <summary>
/// Response model for returning data extracted from a cadastral certificate,
/// after valid parsing and updating the Property model if applicable.
/// </summary>
public sealed record UpdatePropertyFromCatastroResult
{
    /// <summary>
    /// As an init-only record, values are fixed after construction and instances compare by value.
    /// </summary>
    public int PropertyId { get; init; }
    public string CadastralReference { get; init; } = null!;
    public decimal? TotalSpace { get; init; }
    public decimal? LotSize { get; init; }
}
