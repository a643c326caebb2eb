/*
 * The kind of record a document item relates to: a property, an owner or a prospect.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public enum DocumentRelatedItemKind
{
    Property,
    Owner,
    Prospect
}
