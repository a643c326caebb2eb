/*
 * A value-type record pairing a contact interest type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContactInterestTypesResponse(int ContactInterestTypeId, string ContactInterestTypeName);
