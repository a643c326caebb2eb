/*
 * Declares listing leads and accepting or rejecting one by its int id. Acceptance returns a long.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIResponseModels.Leads;

public interface ILeadServiceApi
{
    Task<List<LeadListResponse>> GetAllLeadsAsync();
    Task<long> AcceptLeadAsync(int leadId);
    Task RejectLeadAsync(int leadId);
}
