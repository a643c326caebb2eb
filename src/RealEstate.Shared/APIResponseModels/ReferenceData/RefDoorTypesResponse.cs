/*
 * Holds one door type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefDoorTypesResponse(
    int DoorTypeId,
    string DoorTypeName);
