/*
 * Holds the result of a reset-password request as a success flag and a message. The only
 * constructor sets both values.
 */
namespace RealEstate.Shared.APIResponseModels.Login
{
    public class ResetPasswordResponse
    {
        public bool Success { get; set; }
        public string? Message { get; set; }

        public ResetPasswordResponse(bool success, string message)
        {
            Success = success;
            Message = message;
        }
    }
}
