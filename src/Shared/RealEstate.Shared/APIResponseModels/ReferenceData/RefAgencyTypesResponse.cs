/*
 * A value-type record pairing an agency type id with its name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefAgencyTypesResponse(int AgencyTypeId, string AgencyTypeName);
