/*
 * Carries settings for initials; both requirement flags default to true, and the time-zone list
 * starts empty rather than null.
 */
namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class InitialsSettingsResponse
{
    public int MaxInitialsLength { get; set; }
    public bool RequirePersonalEmail { get; set; } = true;
    public bool RequireUniqueInitials { get; set; } = true;
    public bool AutoActivateUserOnCreate { get; set; }
    public List<string> TimeZoneOptions { get; set; } = new();
}
