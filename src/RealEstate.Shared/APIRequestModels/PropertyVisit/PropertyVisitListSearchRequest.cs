/*
 * Filters visits by id, status, requested date range, business type and contract property number.
 * The number starts as an empty string rather than null.
 */
namespace RealEstate.Shared.APIRequestModels.PropertyVisit;

public class PropertyVisitListSearchRequest
{
    public int? PropertyVisitId { get; set; }
    public int? PropertyVisitStatusTypeId { get; set; }
    public DateTime? RequestedDateFrom { get; set; }
    public DateTime? RequestedDateTo { get; set; }
    public string ContractPropertyNumber { get; set; } = string.Empty;
    public int? BusinessTypeId { get; set; }
}
