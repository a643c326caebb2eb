/*
 * Carries an ordered list of unit ids, empty when omitted.
 */
namespace RealEstate.Shared.APIRequestModels.Development;

public class ReorderUnitsRequest
{
    public List<int> UnitIds { get; set; } = new();
}
