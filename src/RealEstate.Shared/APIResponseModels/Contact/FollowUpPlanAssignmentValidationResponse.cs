/*
 * Result of a follow-up plan assignment check, listing the contacts without an email when an email
 * is required.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class FollowUpPlanAssignmentValidationResponse
{
    public bool IsValid { get; set; }
    public bool RequiresEmail { get; set; }
    public List<ContactListForComboBoxResponse> ContactsWithoutEmail { get; set; } = new();
}
