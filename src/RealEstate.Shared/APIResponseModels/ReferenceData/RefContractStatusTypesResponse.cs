/*
 * Holds one contract status type's integer id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefContractStatusTypesResponse(
    int ContractStatusTypeId,
    string ContractStatusTypeName);
