namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions.Results;

/// <summary>
/// Outcome of the match-or-create property action. <c>PropertyId</c> is the propertyID of the
/// resolved linked property (created, matched, or used as the prospect/contract source).
/// </summary>
public sealed record MatchOrCreatePropertyResult
{
    /// <summary>tbl_properties.propertyID of the resolved or created linked property.</summary>
    public int PropertyId { get; init; }

    /// <summary>tbl_prospectProperties.prospect_propertyID of the resolved or created row.</summary>
    public int? ProspectPropertyId { get; init; }

    /// <summary>tbl_properties.propertyID of the resolved or created contract-side row.</summary>
    public int? ContractPropertyId { get; init; }

    /// <summary>Expediente number returned by SP when a contract row is resolved or created.</summary>
    public string? ContractPropertyNumber { get; init; }

    /// <summary>True when the linked property row was inserted.</summary>
    public bool PropertyCreated { get; init; }

    /// <summary>True when the prospect row was inserted.</summary>
    public bool ProspectPropertyCreated { get; init; }

    /// <summary>True when the contract row was inserted.</summary>
    public bool ContractPropertyCreated { get; init; }

    /// <summary>Ids of the contacts that were created.</summary>
    public List<long> CreatedContactIds { get; init; } = [];

    /// <summary>Ids of the contacts that were linked.</summary>
    public List<long> LinkedContactIds { get; init; } = [];
}
