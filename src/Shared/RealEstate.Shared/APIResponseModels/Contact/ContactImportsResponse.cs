/*
 * Summary row for one contact import, with audit timestamps and users plus contact and error
 * counts, both 0 by default.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactImportsResponse
{
    public int ContactImportId { get; set; }
    public string? UserId { get; set; }
    public DateTime? CreatedDate { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime? UpdatedDate { get; set; }
    public string? UpdatedBy { get; set; }
    public int ContactCount { get; set; }
    public int ErrorCount { get; set; }
}
