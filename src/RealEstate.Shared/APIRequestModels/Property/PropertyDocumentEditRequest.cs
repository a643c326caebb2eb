/*
 * Carries edit data for one property document: its URL, description and order, plus optional
 * customer visibility and document type, and optional Google Drive sync fields (file id, sync time
 * and error).
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyDocumentEditRequest
{
    public int PropertyDocumentId { get; set; }
    public string DocumentUrl { get; set; } = string.Empty;
    public string DocumentDescription { get; set; } = string.Empty;
    public int Order { get; set; }
    public bool? IsCustomerHidden { get; set; }
    public int? DocumentTypeId { get; set; }
    public string? GoogleDriveFileId { get; set; }
    public DateTime? GoogleDriveSyncedAt { get; set; }
    public string? GoogleDriveSyncError { get; set; }
}
