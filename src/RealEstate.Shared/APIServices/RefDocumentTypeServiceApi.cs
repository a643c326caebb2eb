/*
 * Lists and updates reference document types through the admin endpoints of the injected
 * HttpClient. Listing throws on a failed request but turns a null body into an empty list.
 * Updating returns null on any non-success status. The paths begin with "/", so they resolve from
 * the host root of the base address.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.DocumentManagement;
using RealEstate.Shared.APIResponseModels.DocumentManagement;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class RefDocumentTypeServiceApi : IRefDocumentTypeServiceApi
{
  private readonly HttpClient _http;

  public RefDocumentTypeServiceApi(HttpClient http)
  {
    this._http = http;
  }

  public async Task<List<RefDocumentTypeAdminResponse>> GetAdminAsync(
    CancellationToken cancellationToken = default)
  {
    var result = await this._http.GetFromJsonAsync<List<RefDocumentTypeAdminResponse>>(
      "/api/RefDocumentTypes/admin",
      cancellationToken);

    return result ?? [];
  }

  public async Task<RefDocumentTypeAdminResponse?> UpdateAdminAsync(
    int id,
    UpdateRefDocumentTypeRequest request,
    CancellationToken cancellationToken = default)
  {
    var response = await this._http.PutAsJsonAsync(
      $"/api/RefDocumentTypes/admin/{id}",
      request,
      cancellationToken);

    if (!response.IsSuccessStatusCode)
      return null;

    return await response.Content.ReadFromJsonAsync<RefDocumentTypeAdminResponse>(
      cancellationToken: cancellationToken);
  }
}
