/*
 * A reference data pair holding a language type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefLanguageTypesResponse(
    int LanguageTypeId,
    string LanguageTypeName);
