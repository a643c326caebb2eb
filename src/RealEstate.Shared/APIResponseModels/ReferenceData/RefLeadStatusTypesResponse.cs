/*
 * A reference data pair holding a lead status type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefLeadStatusTypesResponse(
    int LeadStatusTypeId,
    string LeadStatusTypeName);
