/*
 * A value-type record pairing a contact type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContactTypesResponse(int ContactTypeId, string ContactTypeName);
