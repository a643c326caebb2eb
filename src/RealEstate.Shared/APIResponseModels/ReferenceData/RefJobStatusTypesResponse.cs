/*
 * A reference data pair holding a job status type id and its name.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData;

public record struct RefJobStatusTypesResponse(
    int JobStatusTypeId,
    string JobStatusTypeName);
