/*
 * Declares timeline operations. It creates entries, lists them by one owning record at a time,
 * collects Google reference ids for a contact, deletes a contact's timeline, and rewrites one
 * entry's summary. The key types differ by owner: the user id is a string, the contact and
 * timeline ids are longs, and the contract, prospect and credito ids are ints.
 */
using RealEstate.Shared.APIRequestModels.Timeline;
using RealEstate.Shared.APIResponseModels.Timeline;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITimelineServiceApi
{
    Task CreateTimelineAsync(CreateTimelineRequest timeline);
    Task<List<TimelineResponse>> GetAllByUserIdAsync(string userId);
    Task<List<TimelineResponse>> GetAllByContactIdAsync(long contactId);
    Task<List<TimelineResponse>> GetAllByContractClientIdAsync(int contractClientId);
    Task<List<TimelineResponse>> GetAllByProspectClientIdAsync(int prospectClientId);
    Task<List<TimelineResponse>> GetAllByContractPropertyIdAsync(int contractPropertyId);
    Task<List<TimelineResponse>> GetAllByProspectPropertyIdAsync(int prospectPropertyId);
    Task<List<TimelineResponse>> GetAllByCreditoProcessIdAsync(int creditoProcessId);

    /// <summary>
    /// Returns a HashSet, so duplicate reference ids collapse into one entry. The DateTime carries
    /// no time-zone offset in this signature, so its Kind decides how it is read.
    /// </summary>
    Task<HashSet<string>> GetGoogleReferenceIdsByContactIdAsync(long contactId, DateTime startDate);
    Task DeleteContactTimelineAsync(long contactId);
    /// <summary>
    /// Replaces only the summary text of one entry, identified by a long timeline id.
    /// </summary>
    Task UpdateTimelineSummaryAsync(long timelineId, string newSummary);
}
