/*
 * Manages shareable public links for a contract property: create a link, fetch the current link or
 * all of them, update its settings, and delete it. Request bodies are anonymous objects whose
 * property names become the JSON field names. Each write throws InvalidOperationException with the
 * server's body text, or "Server returned N." when that body is blank.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class PropertyPublicLinkServiceApi : IPropertyPublicLinkServiceApi
{
    private readonly HttpClient _http;
    public PropertyPublicLinkServiceApi(HttpClient http) { _http = http; }

    /// <summary>
    /// visibleSections defaults to null, which is still sent as a JSON null field.
    /// </summary>
    public async Task<PropertyPublicLinkResult> CreateAsync(int contractPropertyId, long? contactId, int? expirationDays, string visibleSections = null)
    {
        // The anonymous object takes its member names from these parameters, so renaming one
        // changes the field name the server receives.
        var resp = await _http.PostAsJsonAsync("api/PropertyPublicLink/Create", new { contractPropertyId, contactId, expirationDays, visibleSections });
        if (!resp.IsSuccessStatusCode)
        {
            var err = await resp.Content.ReadAsStringAsync();
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(err) ? $"Server returned {(int)resp.StatusCode}." : err);
        }
        return await resp.Content.ReadFromJsonAsync<PropertyPublicLinkResult>();
    }

    public Task<PropertyPublicLinkDetail> GetByContractPropertyAsync(int contractPropertyId)
        => _http.GetFromJsonAsync<PropertyPublicLinkDetail>($"api/PropertyPublicLink/GetByContractProperty/{contractPropertyId}");

    /// <summary>
    /// A null body becomes an empty list through new().
    /// </summary>
    public async Task<List<PropertyPublicLinkDetail>> GetAllByContractPropertyAsync(int contractPropertyId)
        => await _http.GetFromJsonAsync<List<PropertyPublicLinkDetail>>($"api/PropertyPublicLink/GetAllByContractProperty/{contractPropertyId}") ?? new();

    /// <summary>
    /// The three strings are forwarded unchanged, since this client does not parse sectionsOrder or
    /// sectionTexts, and keepExpiration is sent alongside expirationDays.
    /// </summary>
    public async Task<PropertyPublicLinkDetail> UpdateAsync(int propertyPublicLinkId, int? expirationDays, bool keepExpiration, string visibleSections, string sectionsOrder, string sectionTexts)
    {
        var resp = await _http.PutAsJsonAsync("api/PropertyPublicLink/Update", new { propertyPublicLinkId, expirationDays, keepExpiration, visibleSections, sectionsOrder, sectionTexts });
        if (!resp.IsSuccessStatusCode)
        {
            var err = await resp.Content.ReadAsStringAsync();
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(err) ? $"Server returned {(int)resp.StatusCode}." : err);
        }
        return await resp.Content.ReadFromJsonAsync<PropertyPublicLinkDetail>();
    }

    public async Task DeleteAsync(int propertyPublicLinkId)
    {
        // A successful delete returns nothing, and the body is read only on failure.
        var resp = await _http.DeleteAsync($"api/PropertyPublicLink/Delete/{propertyPublicLinkId}");
        if (!resp.IsSuccessStatusCode)
        {
            var err = await resp.Content.ReadAsStringAsync();
            throw new InvalidOperationException(string.IsNullOrWhiteSpace(err) ? $"Server returned {(int)resp.StatusCode}." : err);
        }
    }
}
