/*
 * A reference data pair holding a kitchen status type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefKitchenStatusTypesResponse(
    int KitchenStatusTypeId,
    string KitchenStatusTypeName);
