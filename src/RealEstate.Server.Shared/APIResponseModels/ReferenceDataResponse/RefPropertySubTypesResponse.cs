/*
 * Holds a property sub type's id and name plus the PropertyTypeId it belongs under.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefPropertySubTypesResponse(int PropertySubTypeId, string PropertySubTypeName, int PropertyTypeId);
