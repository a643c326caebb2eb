/*
 * Owner contact data for a property public link, with two derived flags that prefer the phone over
 * email.
 */
namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticPropertyPublicLinkResponse
{
    public int PropertyPublicLinkId { get; set; }
    public string NotificationType { get; set; } = string.Empty;

    public string OwnerPhone { get; set; } = string.Empty;
    public string OwnerEmail { get; set; } = string.Empty;
    public string EmailMailtoUrl { get; set; } = string.Empty;

    public bool HasPhone => !string.IsNullOrWhiteSpace(OwnerPhone);
    /// <summary>
    /// True only when there is no phone and both the email and the mailto text are non-blank, so
    /// HasPhone and HasEmail are never both true.
    /// </summary>
    public bool HasEmail => !HasPhone && !string.IsNullOrWhiteSpace(OwnerEmail) && !string.IsNullOrWhiteSpace(EmailMailtoUrl);
}
