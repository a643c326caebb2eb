/*
 * Describes one email attachment. Every field is nullable, including the size, which is held as an
 * int.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class AttachmentInfoResponse
{
    public string? AttachmentId { get; set; }
    public string? FileName { get; set; }
    public string? MimeType { get; set; }
    public int? Size { get; set; }
}
