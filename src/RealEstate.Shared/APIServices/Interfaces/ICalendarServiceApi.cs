using Google.Apis.Calendar.v3.Data;
using RealEstate.Shared.APIRequestModels.Google;
using RealEstate.Shared.APIResponseModels.Google;
using RealEstate.Shared.APIResponseModels.PropertyVisit;
using System.Threading.Tasks;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>Interface para operações de Google Calendar através da API remota</summary>
public interface ICalendarServiceApi
{
    /// <summary>Cria um novo evento no Google Calendar</summary>
    Task<List<Event>> CreateEventAsync(NewEventsRequest request);
    
    /// <summary>Obtém a lista de eventos do Google Calendar com paginação</summary>
    /// <param name="eventsListRequest">Parâmetros da requisição incluindo UserId e paginação</param>
    /// <returns>Lista de eventos da página solicitada com informações de paginação</returns>
    Task<PaginatedEventsResponse> GetEventsListAsync(EventsListRequest eventsListRequest);
    /// <summary>
    /// Unlike GetEventsListAsync, this returns a plain list with no paging information. contactId
    /// and contactEmail are both nullable, so either can be omitted.
    /// </summary>
    Task<List<Event>> GetEventsListByContactAsync(EventsListRequest eventsListRequest, long? contactId, string? contactEmail);
    
    /// <summary>Obtém um evento específico do Google Calendar</summary>
    Task<Event?> GetEventAsync(string userId, string eventId);
    
    /// <summary>Atualiza um evento no Google Calendar</summary>
    Task<Event?> UpdateEventAsync(string userId, Event eventCalendar);
    
    /// <summary>Exclui um evento do Google Calendar</summary>
    Task DeleteEventAsync(string userId, string eventId);

    /// <summary>
    /// Takes the visit row and its summary, then three separate strings for userEmail, createdBy
    /// and userId. The argument order must match the declaration.
    /// </summary>
    Task<string> CreateGooglePropertyVisitAsync(PropertyVisitListItemResponse visit, PropertyVisitSummaryResponse summary, string userEmail, string createdBy, string userId);
}
