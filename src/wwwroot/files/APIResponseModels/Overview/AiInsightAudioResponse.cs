namespace RealEstate.Shared.APIResponseModels.Overview;

public class AiInsightAudioResponse
{
    /// <summary>
    /// The exact text that was spoken, so the UI can render captions that match the audio.
    /// </summary>
    public string SpokenText { get; set; } = string.Empty;

    /// <summary>Base64-encoded audio.</summary>
    public string AudioBase64 { get; set; } = string.Empty;

    /// <summary>Word-level timings so the UI can highlight the text as the audio plays.</summary>
    public List<AiInsightWordTiming> WordTimings { get; set; } = new();
}

public class AiInsightWordTiming
{
    /// <summary>
    /// Each word stores only its start offset in milliseconds, with no end or duration; the text to
    /// caption is SpokenText.
    /// </summary>
    public int StartMs { get; set; }
    public string Text { get; set; } = string.Empty;
}
