/*
 * Returns one page of Google Calendar events, empty by default, with its page size and an optional
 * next-page token.
 */
using Google.Apis.Calendar.v3.Data;

namespace RealEstate.Shared.APIResponseModels.Google;

public class PaginatedEventsResponse
{
    public IList<Event> Events { get; set; } = new List<Event>();
    public int PageSize { get; set; }
    public string? NextPageToken { get; set; }
}
