/*
 * One captured action; Kind and Title start empty rather than null.
 */
namespace RealEstate.Shared.APIResponseModels.Voice;

public class VoiceCaptureAction
{
    public string Kind { get; set; } = string.Empty;
    public string Title { get; set; } = string.Empty;
    public string? Detail { get; set; }
    public long? RelatedEntityId { get; set; }
}
