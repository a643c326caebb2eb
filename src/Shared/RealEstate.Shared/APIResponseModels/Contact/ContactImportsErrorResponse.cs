/*
 * One failed row of a contact import: import id, contact name and error message.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactImportsErrorResponse
{
    public int ContactImportId { get; set; }
    public string? ContactName { get; set; }
    public string? ErrorMessage { get; set; }
}
