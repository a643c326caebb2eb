/*
 * Pairs an integer orientation type id with its display name; record struct equality compares both
 * fields.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefOrientationTypesResponse(int OrientationTypeId, string OrientationTypeName);
