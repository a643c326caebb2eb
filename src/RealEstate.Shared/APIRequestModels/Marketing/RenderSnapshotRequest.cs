namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// One frame of a template, rendered by the backend as the snapshot of a download.
/// </summary>
public class RenderSnapshotRequest
{
    public Guid TemplateId { get; set; }
    public string FigmaFileKey { get; set; } = string.Empty;
    public string FrameId { get; set; } = string.Empty;
    public string? DefaultFontFamily { get; set; }
    public Dictionary<string, string> Data { get; set; } = new(StringComparer.OrdinalIgnoreCase);
}
