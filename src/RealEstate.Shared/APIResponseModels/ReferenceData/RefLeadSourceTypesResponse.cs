/*
 * Reference data for a lead source type: its id, its name and an optional logo.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefLeadSourceTypesResponse(
    int LeadSourceTypeId,
    string LeadSourceTypeName,
    string? LeadSourceTypeLogo);
