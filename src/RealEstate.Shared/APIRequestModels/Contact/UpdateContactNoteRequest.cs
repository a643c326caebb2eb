/*
 * Request body replacing a contact's note text, identified by contact id.
 */
namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class UpdateContactNoteRequest
    {
        public long ContactId { get; set; }
        public string Note { get; set; }
    }
}
