namespace RealEstate.Shared.APIResponseModels.Customer;

/// <summary>
/// Response model for client logout.
/// </summary>
public class LogoutResponse
{
    /// <summary>
    /// This has no default, so unless assigned it is DateTime.MinValue.
    /// </summary>
    public DateTime RevokedAtUtc { get; set; }
}
