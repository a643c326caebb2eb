/*
 * Declares two email sends, one for a password reset and one for a user-management notification.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

using RealEstate.Shared.APIRequestModels.UserManagement;

public interface IMailjetServiceApi
{
    Task SendEmailPasswordResetAsync(PasswordResetFormData formData);
    Task SendUserManagementNotificationAsync(UserManagementNotificationEmailRequest request);
}
