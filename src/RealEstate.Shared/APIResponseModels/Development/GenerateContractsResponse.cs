/*
 * The count of generated contracts and the contract property ids that were returned.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class GenerateContractsResponse
{
    public int GeneratedCount { get; set; }
    public List<int> ContractPropertyIds { get; set; } = new();
}
