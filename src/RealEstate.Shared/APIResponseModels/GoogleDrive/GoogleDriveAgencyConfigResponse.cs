/*
 * An agency's Google Drive setup: shared drive id, root folder id, and whether the setup is
 * active.
 */
namespace RealEstate.Shared.APIResponseModels.GoogleDrive;

public class GoogleDriveAgencyConfigResponse
{
    public int AgencyId { get; set; }
    public string SharedDriveId { get; set; } = string.Empty;
    public string RootFolderId { get; set; } = string.Empty;
    public bool IsActive { get; set; }
}
