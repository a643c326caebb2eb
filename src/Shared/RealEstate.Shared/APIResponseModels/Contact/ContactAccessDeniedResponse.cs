/*
 * Response body with a single nullable owner name, null when unset.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactAccessDeniedResponse
{
    public string? OwnerName { get; set; }
}
