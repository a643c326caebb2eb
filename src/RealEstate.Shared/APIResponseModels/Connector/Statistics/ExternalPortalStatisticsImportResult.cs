/*
 * Counts for one import run, split into inserted, updated and skipped rows, plus error messages.
 */
namespace RealEstate.Shared.APIResponseModels.Connector.Statistics;

public class ExternalPortalStatisticsImportResult
{
    public int TotalRows { get; set; }
    public int Inserted { get; set; }
    public int Updated { get; set; }
    public int Skipped { get; set; }
    public List<string> Errors { get; set; } = new List<string>();
}
