/*
 * Pairs a property location type id with its name in a positional record struct.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefPropertyLocationTypesResponse(int PropertyLocationTypeId, string PropertyLocationTypeName);
