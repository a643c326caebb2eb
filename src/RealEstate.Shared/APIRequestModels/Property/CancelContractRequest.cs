/*
 * Names a prospect property and a contract property to cancel, with a reason that defaults to
 * empty.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class CancelContractRequest
{
    public int ProspectPropertyId { get; set; }
    public int ContractPropertyId { get; set; }
    public string Reason { get; set; } = string.Empty;
}
