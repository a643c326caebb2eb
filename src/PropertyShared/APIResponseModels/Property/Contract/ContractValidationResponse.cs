/*
 * Validation outcome as a flag and a message list that starts empty.
 */
namespace RealEstate.Shared.APIResponseModels.Property.Contract;

public class ContractValidationResponse
{
    public bool IsValid { get; set; }
    public List<string> ErrorMessages { get; set; } = new();
}
