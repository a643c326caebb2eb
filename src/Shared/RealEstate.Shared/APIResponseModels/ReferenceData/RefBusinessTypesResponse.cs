/*
 * A value-type record pairing a business type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefBusinessTypesResponse(int BusinessTypeId, string BusinessTypeName);
