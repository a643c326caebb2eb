/*
 * Extends OwnerActionRequest with optional Conclusiones text and a message.
 */
namespace RealEstate.Shared.APIRequestModels.Owner
{
    public class SendOwnerReportRequest : OwnerActionRequest
    {
        public string? Conclusiones { get; set; }
        public string? Message { get; set; }
    }
}
