/*
 * A reference data pair holding a lead triage status type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefLeadTriageStatusTypesResponse(
    int LeadTriageStatusTypeId,
    string LeadTriageStatusTypeName);
