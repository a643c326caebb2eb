/*
 * A value-type record pairing a contact category type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContactCategoryTypesResponse(int ContactCategoryTypeId, string ContactCategoryTypeName);
