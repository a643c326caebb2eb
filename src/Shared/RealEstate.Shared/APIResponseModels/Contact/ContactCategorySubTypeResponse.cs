/*
 * Subtype row with its own long id, an int reference id, and a name that defaults to empty.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactCategorySubTypeResponse
{
    public long ContactCategorySubTypeId { get; set; }

    public int ContactCategorySubTypeRefId { get; set; }

    public string SubTypeName { get; set; } = string.Empty;
}
