namespace RealEstate.Shared.APIResponseModels.Owner;

/// <summary>
/// One interaction with the owner (or contact person), derived from the property timeline.
/// </summary>
public class OwnerInteractionResponse
{
    public string Type { get; set; } = string.Empty;

    public string Title { get; set; } = string.Empty;

    /// <summary>
    /// Long here while PropertyOverviewTimelineItemResponse uses int, so assigning this back needs
    /// an explicit cast.
    /// </summary>
    public long TimelineId { get; set; }

    public DateTime CreatedAt { get; set; }

    public string? Summary { get; set; }

    public string? ActorName { get; set; }

    public string? ActorPhotoUrl { get; set; }
}
