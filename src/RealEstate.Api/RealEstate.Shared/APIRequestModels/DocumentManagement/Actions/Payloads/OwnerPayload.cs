/*
 * Immutable record of owner contact details, in which each of the four text fields is paired with
 * a boolean Overwrite flag that defaults to false.
 */
namespace RealEstate.Shared.APIRequestModels.DocumentManagement.Actions.Payloads
{
    public sealed record OwnerPayload
    {
        /// <summary>
        /// ContactId may be null.
        /// </summary>
        public long? ContactId { get; init; }
        public string Name { get; init; }
        public string FiscalIdNumber { get; init; }
        public string Phone { get; init; }
        public string Email { get; init; }

        public bool OverwriteName { get; init; }
        public bool OverwriteFiscalIdNumber { get; init; }
        public bool OverwritePhone { get; init; }
        public bool OverwriteEmail { get; init; }
    }
}
