/*
 * Client contract for paid-media sheet sources: list all, preview a sheet, upsert a source, and
 * enable, disable or delete one by int id, with toggle and delete reporting success as a bool.
 */
using RealEstate.Shared.APIRequestModels.PaidMediaLeads;
using RealEstate.Shared.APIResponseModels.PaidMediaLeads;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// API service interface for PaidMediaSheetSource operations.
/// </summary>
public interface IPaidMediaSheetSourceServiceApi
{
    Task<List<PaidMediaSheetSourceResponse>> GetAllAsync();
    Task<SheetPreviewResponse> PreviewAsync(SheetPreviewRequest request);
    Task<PaidMediaUpsertApiResult> UpsertAsync(UpsertPaidMediaSheetSourceRequest request);
    Task<bool> ToggleEnabledAsync(int id, bool isEnabled);
    Task<bool> DeleteAsync(int id);
}
