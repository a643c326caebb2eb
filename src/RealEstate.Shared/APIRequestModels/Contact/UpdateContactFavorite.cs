/*
 * Request body setting a contact's favorite flag by contact id.
 */
namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class UpdateContactFavorite
    {
        public long ContactId { get; set; }
        public bool IsFavorite { get; set; }
    }
}
