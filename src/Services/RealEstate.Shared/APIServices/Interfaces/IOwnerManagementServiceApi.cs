/*
 * Declares owner operations: reading a prospect property's owners with history, and sending an
 * email, scheduling a meeting or sending a report, each from a request model returning an
 * OwnerInteractionResponse.
 */
using RealEstate.Shared.APIRequestModels.Owner;
using RealEstate.Shared.APIResponseModels.Owner;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface IOwnerManagementServiceApi
{
    Task<PropertyOwnersWithHistoryResponse> GetOwnersWithHistoryAsync(int prospectPropertyId);
    Task<OwnerInteractionResponse> SendEmailAsync(SendOwnerEmailRequest request);
    Task<OwnerInteractionResponse> ScheduleMeetingAsync(ScheduleOwnerMeetingRequest request);
    Task<OwnerInteractionResponse> SendReportAsync(SendOwnerReportRequest request);
}
