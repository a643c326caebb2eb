/*
 * Holds one gender type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefGenderTypesResponse(
    int GenderTypeId,
    string GenderTypeName);
