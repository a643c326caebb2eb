/*
 * Represents one property category type by id and name, with value-based equality.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefPropertyCategoryTypesResponse(int PropertyCategoryTypeId, string PropertyCategoryTypeName);
