/*
 * Eleven integer fields, one per named contact category. Each defaults to 0 when unset, so none of
 * them is ever null.
 */
namespace RealEstate.Shared.APIResponseModels.Contact;

public class ContactCategoryResponse
{
    public int Unclassified { get; set; }
    public int Fans { get; set; }
    public int Followers { get; set; }
    public int Friends { get; set; }
    public int People { get; set; }
    public int Haters { get; set; }
    public int New { get; set; }
    public int Cold { get; set; }
    public int Incubation { get; set; }
    public int Hot { get; set; }
    public int Closed { get; set; }
}
