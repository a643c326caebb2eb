/*
 * A reference data pair holding a marital status type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefMaritalStatusTypesResponse(
    int MaritalStatusTypeId,
    string MaritalStatusTypeName);
