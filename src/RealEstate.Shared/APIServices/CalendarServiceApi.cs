/*
 * Wraps a backend calendar API whose payloads are the Google Calendar Event types, sending each
 * call over the injected HttpClient to a path under /api/GoogleCalendar. CreateEventAsync posts
 * events as multipart form parts, the list and get methods encode filters into query strings, and
 * the update and delete methods act on a single event for a user. CreateGooglePropertyVisitAsync
 * turns a property visit into one serialized Event, asking the user service for the creator's time
 * zone, and sends it through CreateEventAsync. Non-success responses surface as exceptions rather
 * than empty results.
 */
using Google.Apis.Calendar.v3.Data;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;
using RealEstate.Shared.APIResponseModels.PropertyVisit;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    public class CalendarServiceApi : ICalendarServiceApi
    {
        private HttpClient _http;
        private IUserServiceApi _userServiceApi;

        public CalendarServiceApi(HttpClient http, IUserServiceApi userServiceApi)
        {
            _http = http;
            _userServiceApi = userServiceApi;
        }

        /// <summary>
        /// Builds one multipart body: a UserId part, one "Files" part per upload streamed from the
        /// file, and one "EventsCalendar" part per already-serialized event string, so repeated
        /// parts share a name. Returns the created events, or an empty list when the body
        /// deserializes to null; EnsureSuccessStatusCode throws HttpRequestException on any non-2xx
        /// status.
        /// </summary>
        public async Task<List<Event>> CreateEventAsync(NewEventsRequest request)
        {
            using var form = new MultipartFormDataContent();

            form.Add(new StringContent(request.UserId), "UserId");

            if (request.Files != null)
            {
                foreach (var file in request.Files)
                {
                    var streamContent = new StreamContent(file.OpenReadStream());
                    // StreamContent sets no content type of its own, so the upload's type is
                    // copied onto the part.
                    streamContent.Headers.ContentType = new MediaTypeHeaderValue(file.ContentType);
                    form.Add(streamContent, "Files", file.FileName);
                }
            }

            foreach (var ev in request.EventsCalendar)
            {
                form.Add(new StringContent(ev), "EventsCalendar");
            }

            var response = await _http.PostAsync("/api/GoogleCalendar/CreateEvents", form);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<List<Event>>() ?? new List<Event>();
        }

        /// <summary>
        /// Returns the server's page, or a new empty PaginatedEventsResponse when the body is null.
        /// In the date format, T and Z are literal characters, so the DateTime is written as stored
        /// with no conversion to UTC: 09:30 local goes out as 09:30:00Z.
        /// </summary>
        public async Task<PaginatedEventsResponse> GetEventsListAsync(EventsListRequest eventsListRequest)
        {
            var paginatedEventsResponse = new PaginatedEventsResponse();

            var queryParams = new Dictionary<string, string>
            {
                { "userId", eventsListRequest.UserId },
                { "pageToken", eventsListRequest.PageToken },
                { "pageSize", eventsListRequest.PageSize.ToString() },
                { "dateFrom", eventsListRequest.DateFrom?.ToString("yyyy-MM-ddTHH:mm:ssZ") },
                { "dateTo", eventsListRequest.DateTo?.ToString("yyyy-MM-ddTHH:mm:ssZ") },
            };

            queryParams.Add("eventType", eventsListRequest.EventType);

            // FormUrlEncodedContent percent-encodes each key and value and joins the pairs with
            // "&".
            var queryString = new FormUrlEncodedContent(queryParams).ReadAsStringAsync().Result;

            var response = await _http.GetAsync($"/api/GoogleCalendar/GetEventsList?{queryString}");
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<PaginatedEventsResponse>() ?? paginatedEventsResponse;
        }

        /// <summary>
        /// Same query as GetEventsListAsync plus contactId and contactEmail, but the reply is read
        /// as a plain list rather than a paginated wrapper; a null contactId becomes an empty
        /// string through ToString.
        /// </summary>
        public async Task<List<Event>> GetEventsListByContactAsync(EventsListRequest eventsListRequest, long? contactId, string contactEmail)
        {
            var queryParams = new Dictionary<string, string>
            {
                { "userId", eventsListRequest.UserId },
                { "contactId", contactId.ToString() },
                { "contactEmail", contactEmail },
                { "pageToken", eventsListRequest.PageToken },
                { "pageSize", eventsListRequest.PageSize.ToString() },
                { "dateFrom", eventsListRequest.DateFrom?.ToString("yyyy-MM-ddTHH:mm:ssZ") },
                { "dateTo", eventsListRequest.DateTo?.ToString("yyyy-MM-ddTHH:mm:ssZ") },
                { "eventType", eventsListRequest.EventType }
            };

            var queryString = new FormUrlEncodedContent(queryParams).ReadAsStringAsync().Result;
            var response = await _http.GetAsync($"/api/GoogleCalendar/GetEventsListByContact?{queryString}");
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<List<Event>>() ?? new List<Event>();
        }

        /// <summary>
        /// GetFromJsonAsync throws HttpRequestException on a non-success status; a success whose
        /// body is JSON null throws a plain Exception instead of returning null.
        /// </summary>
        public async Task<Event> GetEventAsync(string userId, string eventId)
        {
            var url = $"/api/GoogleCalendar/GetEvent?userId={userId}&eventId={eventId}";
            return await _http.GetFromJsonAsync<Event>(url) ?? throw new Exception("Event not found");
        }

        public async Task<Event> UpdateEventAsync(string userId, Event eventCalendar)
        {
            var response = await _http.PutAsJsonAsync($"/api/GoogleCalendar/UpdateEvent?userId={userId}", eventCalendar);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadFromJsonAsync<Event>() ?? throw new Exception("Failed to update event");
        }

        public async Task DeleteEventAsync(string userId, string eventId)
        {
            var url = $"/api/GoogleCalendar/DeleteEvent?userId={userId}&eventId={eventId}";
            var response = await _http.DeleteAsync(url);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Creates a one-hour event starting at the visit's requested UTC time, in the creator's
        /// time zone when their profile has one. The description joins a contact line and the notes
        /// with a blank line, and the private extended properties carry the prospect property and
        /// visit ids. Returns the id of the first event the server reports, or null if there is
        /// none.
        /// </summary>
        public async Task<string?> CreateGooglePropertyVisitAsync(PropertyVisitListItemResponse visit, PropertyVisitSummaryResponse summary, string userEmail, string createdBy, string userId)
        {
            var createdByUserInfo = await _userServiceApi.GetUserById(userId);
            // A blank or missing zone becomes null, which makes BuildEventDateTimeFromUtc fall
            // back to UTC.
            var timeZoneId = string.IsNullOrWhiteSpace(createdByUserInfo?.TimeZone) ? null : createdByUserInfo.TimeZone.Trim();

            var eventStart = BuildEventDateTimeFromUtc(visit.RequestedDateUtc, timeZoneId);
            var eventEnd = BuildEventDateTimeFromUtc(visit.RequestedDateUtc.AddHours(1), timeZoneId);

            var descriptionLines = new List<string>();
            if (!string.IsNullOrWhiteSpace(visit.ContactFullName))
                descriptionLines.Add($"Contacto: {visit.ContactFullName}");
            if (!string.IsNullOrWhiteSpace(visit.Notes))
                descriptionLines.Add(visit.Notes);

            var calendarEvent = new Event
            {
                Summary = $"Visita a {summary.ContractPropertyNumber}",
                Description = descriptionLines.Count > 0 ? string.Join("\n\n", descriptionLines) : null,
                Location = summary.PropertyInfo.ComposedAddress,
                Start = new EventDateTime
                {
                    DateTimeDateTimeOffset = eventStart.DateTimeDateTimeOffset,
                    TimeZone = eventStart.TimeZone
                },
                End = new EventDateTime
                {
                    DateTimeDateTimeOffset = eventEnd.DateTimeDateTimeOffset,
                    TimeZone = eventEnd.TimeZone
                },
                ExtendedProperties = new Event.ExtendedPropertiesData
                {
                    Private__ = new Dictionary<string, string>
                    {
                        { "prospectPropertyId", summary.ProspectPropertyId.ToString() },
                        { "visitId", visit.PropertyVisitId.ToString() }
                    }
                }
            };

            // The contact and the property user are invited when each has an email, and the
            // creator when they are not the summary's agent; with nobody to invite, Attendees
            // stays null.
            var attendees = new List<EventAttendee>();
            if (!string.IsNullOrWhiteSpace(visit.ContactEmail))
                attendees.Add(new EventAttendee { Email = visit.ContactEmail, DisplayName = visit.ContactFullName });
            if (!string.IsNullOrWhiteSpace(visit.PropertyUserEmail))
                attendees.Add(new EventAttendee { Email = visit.PropertyUserEmail, DisplayName = visit.PropertyUserFullName });
            if (userId != summary.AgentInfo.UserId)
                attendees.Add(new EventAttendee { Email = userEmail, DisplayName = createdBy });
            if (attendees.Count > 0)
                calendarEvent.Attendees = attendees;

            // Serialized to a string because CreateEventAsync sends each event as a text form
            // part.
            var eventJson = JsonConvert.SerializeObject(calendarEvent);

            var request = new NewEventsRequest
            {
                UserId = userEmail,
                EventsCalendar = new List<string> { eventJson }
            };

            var events = await CreateEventAsync(request);
            return events?.FirstOrDefault()?.Id;
        }

        /// <summary>
        /// SpecifyKind only relabels the value as UTC without shifting it. With a resolvable zone,
        /// the instant is converted to local clock time and paired with that zone's offset at that
        /// instant, so daylight saving is honored: 15:00 UTC in a zone then at +02:00 gives
        /// 17:00+02:00 with the zone id attached. If the id is blank or lookup or conversion
        /// throws, the result is UTC with offset zero and no zone.
        /// </summary>
        private static EventDateTime BuildEventDateTimeFromUtc(DateTime utcDateTime, string? timeZoneId)
        {
            var utc = DateTime.SpecifyKind(utcDateTime, DateTimeKind.Utc);

            if (!string.IsNullOrWhiteSpace(timeZoneId))
            {
                try
                {
                    var tz = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
                    var localTime = TimeZoneInfo.ConvertTimeFromUtc(utc, tz);
                    var offset = tz.GetUtcOffset(utc);
                    return new EventDateTime
                    {
                        DateTimeDateTimeOffset = new DateTimeOffset(localTime, offset),
                        TimeZone = timeZoneId
                    };
                }
                catch
                {
                    // Fallback to UTC if TZ id is unsupported on this machine
                }
            }

            return new EventDateTime
            {
                DateTimeDateTimeOffset = new DateTimeOffset(utc, TimeSpan.Zero),
                TimeZone = null
            };
        }
    }
}
