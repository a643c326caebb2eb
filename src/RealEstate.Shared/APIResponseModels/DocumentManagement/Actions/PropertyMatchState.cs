namespace RealEstate.Shared.APIResponseModels.DocumentManagement.Actions;

/// <summary>
/// Shape of a property match from the Document Review analysis step: which of the
/// linked, prospect and contract rows were found.
/// </summary>
public enum PropertyMatchState
{
    NotFound,
    PropertyOnly,
    Prospect,
    Contract
}
