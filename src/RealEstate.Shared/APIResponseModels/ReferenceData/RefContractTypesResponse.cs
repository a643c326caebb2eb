/*
 * Holds one contract type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContractTypesResponse(
    int ContractTypeId,
    string ContractTypeName);
