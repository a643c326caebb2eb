/*
 * Exposes a visit sheet's public summary: property, visit date, buyer and consultant names as
 * optional values, plus a status that defaults to the enum's zero value.
 */
namespace RealEstate.Shared.APIResponseModels.VisitSheets;

using RealEstate.Shared.Enums;

public class PublicVisitSheetResponse
{
    public string? PropertyReference { get; set; }
    public string? PropertyAddress { get; set; }
    public DateTime? VisitDate { get; set; }
    public string? BuyerName { get; set; }
    public string? PropertyConsultantName { get; set; }
    public string? BuyerConsultantName { get; set; }
    public VisitSheetStatus Status { get; set; }
}
