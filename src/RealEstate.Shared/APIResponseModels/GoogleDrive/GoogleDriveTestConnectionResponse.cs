/*
 * Reports the result of a Drive connection test: a success flag, an optional error, and optional
 * shared drive and root folder names.
 */
namespace RealEstate.Shared.APIResponseModels.GoogleDrive;

public class GoogleDriveTestConnectionResponse
{
    public bool Ok { get; set; }
    public string? Error { get; set; }
    public string? SharedDriveName { get; set; }
    public string? RootFolderName { get; set; }
}
