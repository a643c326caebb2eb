/*
 * Flattened row for one property visit in a list. It has the ids linking it to a contract,
 * prospect, clients and contact, three visit dates, status, notes, feedback and ratings. It also
 * carries display data for three people (the contact, the client user and the property user), each
 * with name, email, phone, photo and initials. Nothing is computed here; every value arrives as
 * set.
 */
namespace RealEstate.Shared.APIResponseModels.PropertyVisit
{
    public class PropertyVisitListItemResponse
    {
        public long PropertyVisitId { get; set; }
        public int ContractPropertyId { get; set; }
        public string ContractPropertyNumber { get; set; }
        public int ProspectPropertyId { get; set; }
        public int ContractClientId { get; set; }
        public int ProspectClientId { get; set; }
        public long ContactId { get; set; }
        public string CreatedBy { get; set; }
        public string UpdatedBy { get; set; }
        /// <summary>
        /// Only the requested date is required; the suggested and confirmed dates are nullable. The
        /// Utc suffix is a naming rule only, since DateTime's Kind is not checked here.
        /// </summary>
        public DateTime RequestedDateUtc { get; set; }
        public DateTime? SuggestedDateUtc { get; set; }
        public DateTime? ConfirmedDateUtc { get; set; }
        public int PropertyVisitStatusTypeId { get; set; }
        public string PropertyVisitStatusTypeName { get; set; }
        public string Notes { get; set; }
        public string Feedback { get; set; }
        public string ContactFullName { get; set; }
        public string ContactPhoneCountryCode { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public string ContactPhoto { get; set; }
        /// <summary>
        /// Initials arrive as stored strings, unlike ContactResponse.Initials, which is computed
        /// from the names on each read.
        /// </summary>
        public string ContactInitials { get; set; }
        public string ClientUserId { get; set; }
        public string? ClientUserFullName { get; set; }
        public int? ClientUserGenderTypeId { get; set; }
        public string ClientUserEmail { get; set; }
        public string ClientUserPhoneCountryCode { get; set; }
        public string ClientUserPhone { get; set; }
        public string? ClientUserPhoto { get; set; }
        public string ClientUserInitials { get; set; }
        public string PropertyUserId { get; set; }
        public string PropertyUserFullName { get; set; }
        public string PropertyUserEmail { get; set; }
        public string PropertyUserPhoneCountryCode { get; set; }
        public string PropertyUserPhone { get; set; }
        public string? PropertyUserPhoto { get; set; }
        public string PropertyUserInitials { get; set; }
        public string PropertyMainPhotoUrl { get; set; }
        public string? PropertyVisitFileUrl { get; set; }
        /// <summary>
        /// Ratings are nullable bytes, so each holds 0 to 255 or no rating; no narrower scale is
        /// enforced here.
        /// </summary>
        public byte? SituationRating { get; set; }
        public byte? PriceRating { get; set; }
        public byte? ConditionRating { get; set; }
        public string GoogleEventId { get; set; }
        public bool HasSignedVisitSheet { get; set; }
    }
}
