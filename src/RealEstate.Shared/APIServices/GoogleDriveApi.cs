/*
 * Wraps the server's Google Drive routes for one agency: reading and saving the Drive
 * configuration, testing a connection, browsing drives and folders, and checking the agency's
 * status. Each method sends one request under the shared Base route and passes the cancellation
 * token through. 401 and 403 are treated as no data and become null or an empty list. The
 * per-agency reads also treat 204 and an empty body that way. Any other failed status throws
 * through EnsureSuccessStatusCode.
 */
using RealEstate.Shared.APIRequestModels.GoogleDrive;
using RealEstate.Shared.APIResponseModels.GoogleDrive;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

public class GoogleDriveApi : IGoogleDriveApi
{
    #region Properties

    private readonly HttpClient _http;
    /// <summary>
    /// The prefix has no leading slash, so every route resolves under the HttpClient's base address
    /// path.
    /// </summary>
    private const string Base = "api/GoogleDrive";

    #endregion
    #region Constructors

    public GoogleDriveApi(HttpClient http)
    {
        _http = http;
    }

    #endregion

    #region Methods

    /// <summary>
    /// The status checks come before EnsureSuccessStatusCode so that 204, 401 and 403 return null
    /// instead of throwing. A 200 with a declared length of zero also returns null and never
    /// reaches the JSON reader. A missing length header is null, not zero, so the body is still
    /// parsed.
    /// </summary>
    public async Task<GoogleDriveAgencyConfigResponse?> GetAgencyConfigAsync(int agencyId, CancellationToken ct = default)
    {
        var response = await _http.GetAsync($"{Base}/AgencyConfig/{agencyId}", ct);
        if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        if (response.Content.Headers.ContentLength == 0)
            return null;

        return await response.Content.ReadFromJsonAsync<GoogleDriveAgencyConfigResponse>(cancellationToken: ct);
    }

    /// <summary>
    /// Only 401 and 403 become null here. There is no 204 or empty-body check, so every other
    /// outcome either throws or is parsed as the saved configuration.
    /// </summary>
    public async Task<GoogleDriveAgencyConfigResponse?> UpsertAgencyConfigAsync(GoogleDriveAgencyConfigUpsertRequest request, CancellationToken ct = default)
    {
        var response = await _http.PutAsJsonAsync($"{Base}/AgencyConfig", request, ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<GoogleDriveAgencyConfigResponse>(cancellationToken: ct);
    }

    public async Task<GoogleDriveTestConnectionResponse?> TestConnectionAsync(GoogleDriveTestConnectionRequest request, CancellationToken ct = default)
    {
        var response = await _http.PostAsJsonAsync($"{Base}/TestConnection", request, ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<GoogleDriveTestConnectionResponse>(cancellationToken: ct);
    }

    /// <summary>
    /// The result is never null: access denial and a null JSON body both give an empty list, so
    /// callers can enumerate it directly.
    /// </summary>
    public async Task<List<GoogleDriveItemResponse>> ListDrivesAsync(CancellationToken ct = default)
    {
        var response = await _http.GetAsync($"{Base}/Drives", ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return new List<GoogleDriveItemResponse>();

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<List<GoogleDriveItemResponse>>(cancellationToken: ct) ?? new List<GoogleDriveItemResponse>();
    }

    public async Task<List<GoogleDriveItemResponse>> ListFoldersAsync(string driveId, string? parentId = null, CancellationToken ct = default)
    {
        // Both ids are escaped with Uri.EscapeDataString, so a driveId of "a b" becomes
        // driveId=a%20b. A null, empty or whitespace parentId is left out of the query entirely.
        var url = $"{Base}/Folders?driveId={Uri.EscapeDataString(driveId)}";
        if (!string.IsNullOrWhiteSpace(parentId))
            url += $"&parentId={Uri.EscapeDataString(parentId)}";
        var response = await _http.GetAsync(url, ct);
        if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return new List<GoogleDriveItemResponse>();

        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<List<GoogleDriveItemResponse>>(cancellationToken: ct) ?? new List<GoogleDriveItemResponse>();
    }

    /// <summary>
    /// Follows the same null rules as GetAgencyConfigAsync: 204, 401, 403 and a zero-length 200
    /// body all give null, while other failures throw.
    /// </summary>
    public async Task<GoogleDriveAgencyStatusResponse?> GetAgencyStatusAsync(int agencyId, CancellationToken ct = default)
    {
        var response = await _http.GetAsync($"{Base}/AgencyStatus/{agencyId}", ct);
        if (response.StatusCode == HttpStatusCode.NoContent || response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Unauthorized)
            return null;

        response.EnsureSuccessStatusCode();
        if (response.Content.Headers.ContentLength == 0)
            return null;

        return await response.Content.ReadFromJsonAsync<GoogleDriveAgencyStatusResponse>(cancellationToken: ct);
    }

    #endregion
}
