/*
 * Holds one heating type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefHeatingTypesResponse(
    int HeatingTypeId,
    string HeatingTypeName);
