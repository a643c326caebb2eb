/*
 * Contact id paired with a nullable email display name and address.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactEmailViewResponse
{
    public long ContactId { get; set; }
    public string? EmailName { get; set; }
    public string? EmailAddress { get; set; }
}
