/*
 * Request data for building an owner report PDF: a prospect property id and optional conclusions
 * text.
 */
namespace RealEstate.Shared.APIRequestModels.Owner;

public class BuildOwnerReportPdfRequest
{
    public int ProspectPropertyId { get; set; }
    public string? Conclusiones { get; set; }
}
