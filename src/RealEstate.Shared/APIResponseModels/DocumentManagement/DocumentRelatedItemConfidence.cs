/*
 * Confidence level attached to a document's related item, either High or Medium.
 */
namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

public enum DocumentRelatedItemConfidence
{
    High,
    Medium
}
