/*
 * Holds one photo place type as an id and name, compared by value.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefPhotoPlaceTypesResponse(int PhotoPlaceTypeId, string PhotoPlaceTypeName);
