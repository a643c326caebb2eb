/*
 * Declares Google Drive calls for per-agency configuration and status, a connection test, and
 * browsing drives and folders. Every member accepts an optional cancellation token named ct.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.GoogleDrive;
using RealEstate.Shared.APIResponseModels.GoogleDrive;

public interface IGoogleDriveApi
{
    /// <summary>
    /// The config read returns a nullable response, while the upsert always returns a non-null one.
    /// </summary>
    Task<GoogleDriveAgencyConfigResponse?> GetAgencyConfigAsync(int agencyId, CancellationToken ct = default);
    Task<GoogleDriveAgencyConfigResponse> UpsertAgencyConfigAsync(GoogleDriveAgencyConfigUpsertRequest request, CancellationToken ct = default);
    Task<GoogleDriveTestConnectionResponse> TestConnectionAsync(GoogleDriveTestConnectionRequest request, CancellationToken ct = default);
    Task<List<GoogleDriveItemResponse>> ListDrivesAsync(CancellationToken ct = default);
    /// <summary>
    /// driveId is required and parentId is optional, defaulting to null.
    /// </summary>
    Task<List<GoogleDriveItemResponse>> ListFoldersAsync(string driveId, string? parentId = null, CancellationToken ct = default);
    Task<GoogleDriveAgencyStatusResponse?> GetAgencyStatusAsync(int agencyId, CancellationToken ct = default);
}
