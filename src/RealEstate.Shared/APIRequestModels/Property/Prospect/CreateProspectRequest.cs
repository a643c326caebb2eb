/*
 * Wraps a prospect create-or-update payload with a create-contact visibility flag and a selected
 * contact id.
 */
namespace RealEstate.Shared.APIRequestModels.Property.Prospect
{
    public class CreateProspectRequest
    {
        public CreateOrUpdateProspectRequest Prospect { get; set; }
        public bool CreateContactIsVisible { get; set; }
        public long? ContactComboBoxValue { get; set; }
    }
}
