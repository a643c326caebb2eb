/*
 * Holds the result of a forgot-password request as a success flag and a message. The only
 * constructor sets both values.
 */
namespace RealEstate.Shared.APIResponseModels.Login
{
    public class ForgotPasswordResponse
    {
        public bool Success { get; set; }
        public string? Message { get; set; }

        public ForgotPasswordResponse(bool success, string message)
        {
            Success = success;
            Message = message;
        }
    }
}
