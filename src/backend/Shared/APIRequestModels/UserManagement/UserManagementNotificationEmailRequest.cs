/*
 * Carries a template id, recipient address and string key-value variables; Variables starts empty
 * and RecipientEmail is null until set.
 */
namespace RealEstate.Shared.APIRequestModels.UserManagement;

public class UserManagementNotificationEmailRequest
{
    public int TemplateId { get; set; }
    public string RecipientEmail { get; set; } = null!;
    public Dictionary<string, string> Variables { get; set; } = new();
}
