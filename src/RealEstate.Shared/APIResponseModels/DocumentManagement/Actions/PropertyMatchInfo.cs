namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

/// <summary>
/// Matching context returned by the Document Review analysis step. The host (API) uses
/// <c>State</c> to decide which write procedure to call, and carries the resolved ids through
/// to the downstream steps (contact linking, property-document attachment).
/// </summary>
public sealed record PropertyMatchInfo
{
    /// <summary>Linked tbl_properties.propertyID.</summary>
    public int PropertyId { get; init; }

    /// <summary>Prospect tbl_prospectProperties.prospect_propertyID.</summary>
    public int? ProspectPropertyId { get; init; }

    /// <summary>Contract tbl_properties.propertyID (<c>is_contractProperty = 1</c>).</summary>
    public int? ContractPropertyId { get; init; }

    /// <summary>Expediente number of the contract-side property.</summary>
    public string? ContractPropertyNumber { get; init; }

    /// <summary>Human-readable label of the matched property. Empty when not found.</summary>
    public string AddressLabel { get; init; } = string.Empty;

    /// <summary>Descriptive marker indicating which signal produced the match (e.g. "cadastral_reference").</summary>
    public string MatchedBy { get; init; } = string.Empty;

    /// <summary>Normalized cadastral reference captured by the analysis step when one was extracted.</summary>
    public string? PropertyCadastralReference { get; init; }

    /// <summary>Shape of the match coming out of the analysis step. See <see cref="PropertyMatchState"/>.</summary>
    public PropertyMatchState State { get; init; }
}
