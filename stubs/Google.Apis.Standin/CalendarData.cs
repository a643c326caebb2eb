// Stand-in for Google.Apis.Calendar.v3.Data (package not served here): only the members RealEstate.Shared uses.
namespace Google.Apis.Calendar.v3.Data;

public class Event
{
    public string? Id { get; set; }

    public string? Summary { get; set; }

    public string? Description { get; set; }

    public string? Location { get; set; }

    public EventDateTime? Start { get; set; }

    public EventDateTime? End { get; set; }

    public IList<EventAttendee>? Attendees { get; set; }

    public ExtendedPropertiesData? ExtendedProperties { get; set; }

    public class ExtendedPropertiesData
    {
        public IDictionary<string, string>? Private__ { get; set; }
    }
}

public class EventDateTime
{
    /// <summary>
    /// Stored as is; Google's class maps it to and from the raw dateTime string.
    /// </summary>
    public DateTimeOffset? DateTimeDateTimeOffset { get; set; }

    public string? TimeZone { get; set; }
}

public class EventAttendee
{
    public string? Email { get; set; }

    public string? DisplayName { get; set; }
}
