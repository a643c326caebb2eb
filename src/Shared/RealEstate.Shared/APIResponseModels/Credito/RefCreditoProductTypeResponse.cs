/*
 * Product type reference with id, name and two optional icon strings.
 */
namespace RealEstate.Shared.APIResponseModels.Credito;

public class RefCreditoProductTypeResponse
{
    public int ProductTypeId { get; set; }
    public string? Name { get; set; }
    public string? Icon { get; set; }
    public string? IconClass { get; set; }
}
