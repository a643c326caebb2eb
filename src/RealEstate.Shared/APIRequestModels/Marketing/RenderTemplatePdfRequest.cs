using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// Render a flyer / press-kit (or any multi-frame template) as a single PDF.
/// Each frame in <see cref="FrameIds"/> becomes one page, in that order.
/// </summary>
public class RenderTemplatePdfRequest
{
    /// <summary>
    /// JsonPropertyName pins the wire keys, so renaming a C# property or changing the serializer's
    /// naming policy leaves the JSON unchanged.
    /// </summary>
    [JsonPropertyName("TemplateId")]
    public string TemplateId { get; set; } = string.Empty;

    [JsonPropertyName("FigmaFileKey")]
    public string FigmaFileKey { get; set; } = string.Empty;

    /// <summary>
    /// The frames to render, in order. One page of the output document each.
    /// </summary>
    [JsonPropertyName("FrameIds")]
    public List<string> FrameIds { get; set; } = new();

    /// <summary>
    /// An instance built in code looks up keys ignoring case: "Name" and "name" hit the same entry.
    /// </summary>
    [JsonPropertyName("Data")]
    public Dictionary<string, string> Data { get; set; } = new(StringComparer.OrdinalIgnoreCase);

    [JsonPropertyName("Options")]
    public RenderTemplatePdfOptions Options { get; set; } = new();

    /// <summary>
    /// Suggested filename for the downloaded file (without extension).
    /// </summary>
    [JsonPropertyName("OutputFileName")]
    public string OutputFileName { get; set; } = string.Empty;
}

/// <summary>
/// Options for a single-frame PNG render.
/// </summary>
public class RenderTemplatePngRequest
{
    /// <summary>
    /// Mirrors RenderTemplatePdfRequest field for field. Only the Options type differs.
    /// </summary>
    [JsonPropertyName("TemplateId")]
    public string TemplateId { get; set; } = string.Empty;

    [JsonPropertyName("FigmaFileKey")]
    public string FigmaFileKey { get; set; } = string.Empty;

    [JsonPropertyName("FrameIds")]
    public List<string> FrameIds { get; set; } = new();

    [JsonPropertyName("Data")]
    public Dictionary<string, string> Data { get; set; } = new(StringComparer.OrdinalIgnoreCase);

    [JsonPropertyName("Options")]
    public RenderTemplatePngOptions Options { get; set; } = new();

    /// <summary>
    /// Suggested filename for the downloaded file (without extension).
    /// </summary>
    [JsonPropertyName("OutputFileName")]
    public string OutputFileName { get; set; } = string.Empty;
}

/// <summary>
/// PNG-only options.
/// </summary>
public class RenderTemplatePngOptions
{
    [JsonPropertyName("SvgSimplifyStroke")]
    public bool SvgSimplifyStroke { get; set; } = false;

    /// <summary>
    /// Fonts has no initializer and stays null when omitted, unlike the other options, which all
    /// have defaults.
    /// </summary>
    [JsonPropertyName("Fonts")]
    public Dictionary<string, string>? Fonts { get; set; }

    [JsonPropertyName("SvgScale")]
    public double SvgScale { get; set; } = 1.0;

    [JsonPropertyName("SvgIncludeId")]
    public bool SvgIncludeId { get; set; } = true;

    [JsonPropertyName("UseAbsoluteBounds")]
    public bool UseAbsoluteBounds { get; set; } = true;

    [JsonPropertyName("DefaultFontFamily")]
    public string DefaultFontFamily { get; set; } = string.Empty;

    /// <summary>
    /// The JSON key is spelled exactly as the property, so changing this string changes what
    /// clients must send.
    /// </summary>
    [JsonPropertyName("OtimizeForWeb")]
    public bool OtimizeForWeb { get; set; } = true;

    /// <summary>
    /// One of <c>quality</c>, <c>screen</c>, or <c>print</c>.
    /// </summary>
    [JsonPropertyName("RasterQuality")]
    public string RasterQuality { get; set; } = "screen";
}

/// <summary>
/// PDF-only options.
/// </summary>
public class RenderTemplatePdfOptions
{
    /// <summary>
    /// Same fields and defaults as RenderTemplatePngOptions, except OtimizeForWeb, which only the
    /// PNG options carry.
    /// </summary>
    [JsonPropertyName("SvgSimplifyStroke")]
    public bool SvgSimplifyStroke { get; set; } = false;

    [JsonPropertyName("Fonts")]
    public Dictionary<string, string>? Fonts { get; set; }

    [JsonPropertyName("SvgScale")]
    public double SvgScale { get; set; } = 1.0;

    [JsonPropertyName("SvgIncludeId")]
    public bool SvgIncludeId { get; set; } = true;

    [JsonPropertyName("UseAbsoluteBounds")]
    public bool UseAbsoluteBounds { get; set; } = true;

    [JsonPropertyName("DefaultFontFamily")]
    public string DefaultFontFamily { get; set; } = string.Empty;

    /// <summary>
    /// One of <c>quality</c>, <c>screen</c>, or <c>print</c>.
    /// </summary>
    [JsonPropertyName("RasterQuality")]
    public string RasterQuality { get; set; } = "screen";
}
