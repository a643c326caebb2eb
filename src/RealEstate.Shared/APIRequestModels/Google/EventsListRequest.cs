/*
 * Asks for a user's events with a page token and size, optional date bounds and an optional event
 * type.
 */
namespace RealEstate.Shared.APIRequestModels.Google;

public class EventsListRequest
{
    public string UserId { get; set; }
    public string? PageToken { get; set; }
    public int PageSize { get; set; }
    public DateTime? DateFrom { get; set; }
    public DateTime? DateTo { get; set; }
    public string? EventType { get; set; }
}
