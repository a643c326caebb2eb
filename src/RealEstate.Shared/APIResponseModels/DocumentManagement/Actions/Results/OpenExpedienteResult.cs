namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions.Results;

/// <summary>
/// Outcome of the open or update expediente action. <c>ContractCreated</c> and
/// <c>ContractUpdated</c> are surfaced so the review payload can record whether the SP inserted
/// a new contract row, refreshed an existing one, or activated a previously inactive one.
/// </summary>
public sealed record OpenExpedienteResult
{
    /// <summary>tbl_properties.propertyID of the contract-side row the SP wrote.</summary>
    public int ContractPropertyId { get; init; }

    /// <summary>Expediente number returned by the SP.</summary>
    public string? ContractPropertyNumber { get; init; }

    /// <summary>True when the SP inserted a new contract row (expediente that did not exist).</summary>
    public bool ContractCreated { get; init; }

    /// <summary>True when the SP refreshed an existing active or inactive contract row.</summary>
    public bool ContractUpdated { get; init; }

    /// <summary>True when an existing inactive contract row was reactivated while its expediente was refreshed.</summary>
    public bool ContractActivated { get; init; }
}
