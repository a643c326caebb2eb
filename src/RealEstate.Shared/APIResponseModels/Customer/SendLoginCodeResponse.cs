namespace RealEstate.Shared.APIResponseModels.Customer;

/// <summary>
/// Response model for client phone login code request.
/// </summary>
public class SendLoginCodeResponse
{
    /// <summary>
    /// This starts empty rather than null.
    /// </summary>
    public string VerificationSid { get; set; } = string.Empty;
    /// <summary>
    /// Both values are in seconds and are zero unless assigned.
    /// </summary>
    public int ExpiresInSeconds { get; set; }
    public int ThrottleSeconds { get; set; }
}
