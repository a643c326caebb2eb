/*
 * Carries a single flag that says whether a document is hidden from customers.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyDocumentVisibilityUpdateRequest
{
    public bool IsCustomerHidden { get; set; }
}
