/*
 * Ties a feature type to a property type id, with a group and an Order that may be null.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefFeatureTypesResponse(
    int PropertyTypeId,
    int FeatureTypeId,
    string FeatureTypeName,
    string FeatureGroup,
    int? Order);
