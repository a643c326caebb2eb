/*
 * Holds one contract signee type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContractSigneeTypesResponse(
    int ContractSigneeTypeId,
    string ContractSigneeTypeName);
