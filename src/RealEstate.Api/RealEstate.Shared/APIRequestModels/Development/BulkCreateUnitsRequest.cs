/*
 * Carries a list of units for one bulk create, empty by default.
 */
namespace RealEstate.Shared.APIRequestModels.Development;

public class BulkCreateUnitsRequest
{
    public List<UnitModel> Units { get; set; } = new();
}
