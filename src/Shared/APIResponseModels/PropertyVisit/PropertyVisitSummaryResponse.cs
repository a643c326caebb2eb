/*
 * Gathers what a new visit for one prospect property needs. That is the contract link, a default
 * contact and contract client, optional contact details, a suggested date, agent and property
 * info, and the selectable visit statuses.
 */
using RealEstate.Shared.APIResponseModels.Proposal;

namespace RealEstate.Shared.APIResponseModels.PropertyVisit
{
    public class PropertyVisitSummaryResponse
    {
        public int ProspectPropertyId { get; set; }
        public int? ContractPropertyId { get; set; }
        public string? ContractPropertyNumber { get; set; }

        /// <summary>ContactId por defeito — o que o contrato aponta (um único contacto por contrato).</summary>
        public long? DefaultContactId { get; set; }

        /// <summary>ContractClientId por defeito — o que o contrato aponta (um único contrato por imóvel).</summary>
        public int? DefaultContractClientId { get; set; }

        /// <summary>
        /// Unlike AgentInfo and PropertyInfo, which start as empty objects, ContactInfo may be
        /// null.
        /// </summary>
        public PropertyVisitContactResponse? ContactInfo { get; set; }
        public DateTime SuggestedDateUtc { get; set; }
        public AgentInfoResponse AgentInfo { get; set; } = new();
        public PropertyInfoResponse PropertyInfo { get; set; } = new();
        public List<PropertyVisitStatusResponse> Statuses { get; set; } = new();
    }

    public class PropertyVisitStatusResponse
    {
        public int PropertyVisitStatusTypeId { get; set; }
        public string PropertyVisitStatusTypeName { get; set; }
        /// <summary>
        /// Nothing here limits IsDefault to a single status in Statuses.
        /// </summary>
        public bool IsDefault { get; set; }
    }

    public class PropertyVisitContactResponse
    {
        public long ContactId { get; set; }
        public string FullName { get; set; }
        public string PhoneCountryCode { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }
}
