/*
 * Holds one energy certificate emission type's id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefEnergyCertificateEmissionTypesResponse(
    int EnergyCertificateEmissionTypeId,
    string EnergyCertificateEmissionTypeName);
