/*
 * Carries a profession type's integer id and name as a small value-type record.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefProfessionTypesResponse(int ProfessionTypeId, string ProfessionTypeName);
