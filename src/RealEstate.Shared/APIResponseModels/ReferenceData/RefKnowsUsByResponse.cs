/*
 * A reference data pair holding a KnowsUsBy id and its display name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefKnowsUsByResponse(
    int KnowsUsById,
    string KnowsUsByName);
