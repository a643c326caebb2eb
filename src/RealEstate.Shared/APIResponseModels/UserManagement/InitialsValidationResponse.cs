/*
 * Result of an initials check, keeping validity and availability as separate flags.
 */
namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class InitialsValidationResponse
{
    public bool IsValid { get; set; }
    public bool IsAvailable { get; set; }
    public string? NormalizedInitials { get; set; }
    public string? ErrorMessage { get; set; }
}
