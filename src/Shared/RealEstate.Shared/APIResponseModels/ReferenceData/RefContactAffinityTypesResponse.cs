/*
 * A value-type record pairing a contact affinity type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContactAffinityTypesResponse(int ContactAffinityTypeId, string ContactAffinityTypeName);
