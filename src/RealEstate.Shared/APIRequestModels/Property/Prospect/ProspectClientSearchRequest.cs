/*
 * Adds prospect client filters to the shared search request and sets its default sort order. A
 * separate class holds four publication flags for a property.
 */
using RealEstate.Shared.APIRequestModels.Common;
using System;


namespace RealEstate.Shared.APIRequestModels.Property.Prospect
{
    public class ProspectClientSearchRequest : SearchRequest
    {
        public string? ContractPropertyNumber { get; set; }
        public int? ProspectPropertyId { get; set; }
        public int? ProspectClientId { get; set; }
        public int? ProspectStatusTypeId { get; set; }
        public int? LeadTriageStatusTypeId { get; set; }
        public int? ContractStatusTypeId { get; set; }
        public int? BusinessTypeId { get; set; }
        public int? AgencyId { get; set; }
        public int? LeadSourceTypeId { get; set; }
        public DateTime? CreateStartDate { get; set; }
        public DateTime? CreateEndDate { get; set; }
        public string? UserId { get; set; }
        public bool? HasContractPropertyNumber { get; set; }

        public bool? EnviadaKanban { get; set; }
        public bool? Descartada { get; set; }
        public bool? Cerrada { get; set; }
        /// <summary>
        /// Plain bool defaulting to false, unlike the nullable filters above, which stay null when
        /// not set.
        /// </summary>
        public bool ShowAllKanban { get; set; } = false;

        /// <summary>
        /// Runs after the base constructor, so these values replace whatever SearchRequest sets:
        /// results sort by CreatedDate descending unless the caller changes them.
        /// </summary>
        public ProspectClientSearchRequest() : base()
        {
            OrderBy = "CreatedDate";
            Order = "DESC";
        }
    }

    public class UpdatePublicationRequest
    {
        /// <summary>
        /// All four flags read false when omitted.
        /// </summary>
        public bool HidePrice { get; set; } = false;
        public bool ShowExactLocation { get; set; } = false;
        public bool ShowStreetWithoutNumber { get; set; }
        public bool PublicationNotAllowed { get; set; } = false;
    }
}
