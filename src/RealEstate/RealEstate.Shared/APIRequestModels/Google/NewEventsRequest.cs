/*
 * A user id with uploaded form files and calendar event strings.
 */
using Microsoft.AspNetCore.Http;

namespace RealEstate.Shared.APIRequestModels.Google;

public class NewEventsRequest
{
    public string UserId { get; set; }

    public List<IFormFile> Files { get; set; }

    public List<string> EventsCalendar { get; set; }
}
