/*
 * A reference data pair holding a lead type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefLeadTypesResponse(
    int LeadTypeId,
    string LeadTypeName);
