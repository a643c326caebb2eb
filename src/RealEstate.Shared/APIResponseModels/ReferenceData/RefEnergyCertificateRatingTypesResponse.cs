/*
 * Holds one energy certificate rating type's id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefEnergyCertificateRatingTypesResponse(
    int EnergyCertificateRatingTypeId,
    string EnergyCertificateRatingTypeName);
