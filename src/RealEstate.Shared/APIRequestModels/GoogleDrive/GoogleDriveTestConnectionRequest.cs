/*
 * Holds the shared drive and root folder ids to test; both default to empty strings.
 */
namespace RealEstate.Shared.APIRequestModels.GoogleDrive;

public class GoogleDriveTestConnectionRequest
{
    public string SharedDriveId { get; set; } = string.Empty;
    public string RootFolderId { get; set; } = string.Empty;
}
