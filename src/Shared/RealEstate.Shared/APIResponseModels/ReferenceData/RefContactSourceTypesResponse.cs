/*
 * A value-type record pairing a contact source type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContactSourceTypesResponse(int ContactSourceTypeId, string ContactSourceTypeName);
