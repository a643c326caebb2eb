/*
 * Minimal agency summary with photo, type name and name, all optional.
 */
namespace RealEstate.Shared.APIResponseModels.Agency;

public class AgencySummaryInfoResponse
{
    public string? Photo { get; set; }
    public string? TypeName { get; set; }
    public string? Name { get; set; }
}
