/*
 * Reports the outcome of applying an email signature. Status starts as Failed, so a result whose
 * status is never set reads as a failure.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.APIResponseModels.Google;

public class EmailSignatureApplyResponse
{
    public EmailSignatureApplyStatus Status { get; set; } = EmailSignatureApplyStatus.Failed;
    public DateTime AppliedAt { get; set; }
    public string? ErrorMessage { get; set; }
    public string TemplateVersion { get; set; } = string.Empty;
}
