namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>
/// Certificate template returned to clients. Colors fall back to RealEstate.ia defaults when
/// the corresponding settings aren't configured. BackgroundUrl is the public Blob URL (or null
/// when no background image has been uploaded yet — the client renders flat colors).
/// </summary>
public class TrainingCertificateTemplateResponse
{
    public string? BackgroundUrl { get; set; }
    /// <summary>
    /// Color strings are passed through as given; this type does no format checking.
    /// </summary>
    public string? TextColor { get; set; }
    public string? BackgroundColor { get; set; }
}
