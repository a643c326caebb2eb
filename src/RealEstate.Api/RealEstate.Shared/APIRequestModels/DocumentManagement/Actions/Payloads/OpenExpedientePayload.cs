/*
 * Immutable record for opening an expediente, in which business type, contract type, agency and
 * user must be set in any object initializer.
 */
namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads
{
    public sealed record OpenExpedientePayload
    {
        public required int BusinessTypeId { get; init; }
        public required int ContractTypeId { get; init; }
        public required int AgencyId { get; init; }
        public required string UserId { get; init; }
        /// <summary>
        /// The price, date, duration and commission values are optional and stay null when not set.
        /// </summary>
        public decimal? Price { get; init; }
        public DateTime? ContractSignatureDate { get; init; }
        public int? DurationInMonths { get; init; }
        public decimal? CommissionRate { get; init; }
        public decimal? CommissionAmount { get; init; }  // Fixed amount
        public int? DepositMonths { get; init; }  // Deposit in months of rent
    }
}
