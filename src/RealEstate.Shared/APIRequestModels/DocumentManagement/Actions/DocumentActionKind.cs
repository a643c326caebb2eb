namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;

/// <summary>
/// Kind of a document review action; each kind has its own payload and result shape.
/// </summary>
public enum DocumentActionKind
{
    MatchOrCreateProperty,
    MatchOrCreateContact,
    OpenExpediente,
    AttachPropertyDocument,
    UpdatePropertyFromCatastro,
    RefundUnusedAd
}
