/*
 * Reports for one agency whether Google Drive is configured and active, and whether it can be
 * configured.
 */
namespace RealEstate.Shared.APIResponseModels.GoogleDrive;

public class GoogleDriveAgencyStatusResponse
{
    public int AgencyId { get; set; }
    public bool Configured { get; set; }
    public bool IsActive { get; set; }
    public bool CanConfigure { get; set; }
}
