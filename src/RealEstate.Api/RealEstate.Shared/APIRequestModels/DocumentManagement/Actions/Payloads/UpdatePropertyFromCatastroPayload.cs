/*
 * Immutable record of cadastral values for one property, where only PropertyId must be set and the
 * other fields stay null when omitted.
 */
namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads
{
    public sealed record UpdatePropertyFromCatastroPayload
    {
        public required int PropertyId { get; init; }
        public string CadastralReference { get; init; }
        /// <summary>
        /// Surface values are nullable decimals, so a missing measurement stays distinct from zero.
        /// </summary>
        public decimal? BuiltSurfaceM2 { get; init; }
        public decimal? LandSurfaceM2 { get; init; }
        public string Address { get; init; }
        public string Municipality { get; init; }
        public string PostalCode { get; init; }
        public string LandUseClassification { get; init; }
        public DateTime? IssueDate { get; init; }
    }
}
