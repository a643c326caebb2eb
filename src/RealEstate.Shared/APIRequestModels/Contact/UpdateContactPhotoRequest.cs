/*
 * Request body setting a contact's photo string, identified by contact id.
 */
namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class UpdateContactPhotoRequest
    {
        public long ContactId { get; set; }
        public string Photo { get; set; }
    }
}
