namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// Frames of a template (the template id goes in the route) merged by the backend into one document.
/// </summary>
public class RenderMergedPdfRequest
{
    public string FigmaFileKey { get; set; } = string.Empty;
    public List<string> FrameIds { get; set; } = new();
    public string? DefaultFontFamily { get; set; }
    public Dictionary<string, string> Data { get; set; } = new(StringComparer.OrdinalIgnoreCase);
}
