namespace RealEstate.Shared.APIResponseModels.Credito;

public class CreditoMessageResponse
{
    public int CreditoMessageId { get; set; }
    /// <summary>The ApplicationUser.Id of the sender — required by the client to resolve mentions correctly even when two users share the same display name.</summary>
    public string? SenderId { get; set; }
    public string SenderName { get; set; } = null!;
    public string? SenderAvatarUrl { get; set; }
    public string SenderInitials { get; set; } = null!;
    public string MessageText { get; set; } = null!;
    public DateTime SentAt { get; set; }
    /// <summary>
    /// Starts null despite the non-nullable type; whoever builds the message must assign a list,
    /// even an empty one.
    /// </summary>
    public List<CreditoMessageAttachment> Attachments { get; set; } = null!;
}

public class CreditoMessageAttachment
{
    public int CreditoMessageAttachmentId { get; set; }
    public string FileName { get; set; } = null!;
    /// <summary>
    /// A long, so sizes past int's limit of about 2.1 GB still fit.
    /// </summary>
    public long FileSizeBytes { get; set; }
    public string FileUrl { get; set; } = null!;
}
