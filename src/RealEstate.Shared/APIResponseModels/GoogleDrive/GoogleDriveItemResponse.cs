/*
 * A Google Drive item's id and name, both empty by default.
 */
namespace RealEstate.Shared.APIResponseModels.GoogleDrive;

public class GoogleDriveItemResponse
{
    public string Id { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
}
