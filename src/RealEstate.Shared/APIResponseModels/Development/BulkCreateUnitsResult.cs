/*
 * Result of a bulk unit creation, giving a count and the unit records.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class BulkCreateUnitsResult
{
    public int CreatedCount { get; set; }
    public List<DevelopmentUnitAdminResponse> Units { get; set; } = new();
}
