/*
 * One bulk-email recipient with its attachment paths, empty by default.
 */
namespace RealEstate.Shared.APIRequestModels.Google;

public class EmailBulkItemRequest
{
    public string? ContactId { get; set; }
    public string? EmailAddress { get; set; }
    public List<string> AttachmentFilePaths { get; set; } = new();
}
