/*
 * Holds a flat snapshot of one proposal for display: offered and counter values, status, contract
 * figures, seller-side and buyer-side agent details, property address parts and a block of
 * External-prefixed fields. Only ProposalId is non-nullable, so every other member may arrive
 * null. ComposedAddress is the one computed member, and it reads the four address properties each
 * time it is called.
 */
using System;
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalCardInfoResponse
{
    public int ProposalId { get; set; }

    public decimal? ProposedValue { get; set; }
    public bool? HasFinancing { get; set; }
    public decimal? FinancedValue { get; set; }
    public decimal? CounterProposedValue { get; set; }
    public DateTime? ProposalStatusDate { get; set; }
    /// <summary>
    /// ProposalStatusTypeId and ProposalStatusTypeName are set independently, and nothing here
    /// keeps them in step, so a caller changing one must also change the other.
    /// </summary>
    public int? ProposalStatusTypeId { get; set; }
    public string? ProposalStatusTypeName { get; set; }
    public string? AdditionalConditions { get; set; }

    public string? ContractPropertyNumber { get; set; }
    public decimal? ContractPrice { get; set; }
    public decimal? CommissionRate { get; set; }
    public decimal? CommissionAmount { get; set; }

    /// <summary>
    /// The seller and buyer agent fields are parallel sets of six, each filled separately, so one
    /// side can be complete while the other stays null.
    /// </summary>
    public string? AgentSellerUserId { get; set; }
    public string? AgentSellerName { get; set; }
    public string? AgentSellerPhoneCode { get; set; }
    public string? AgentSellerPhone { get; set; }
    public string? AgentSellerEmail { get; set; }
    public string? AgentSellerPhoto { get; set; }

    public string? AgentBuyerUserId { get; set; }
    public string? AgentBuyerName { get; set; }
    public string? AgentBuyerPhoneCode { get; set; }
    public string? AgentBuyerPhone { get; set; }
    public string? AgentBuyerEmail { get; set; }
    public string? AgentBuyerPhoto { get; set; }

    public string? PropertySubTypeName { get; set; }
    public string? StreetName { get; set; }
    public string? BuildingNumber { get; set; }
    public string? FloorNumber { get; set; }
    public string? Local { get; set; }
    public string? PropertyPhotoUrl { get; set; }

    /// <summary>
    /// Declared nullable but never returns null: blank or whitespace parts are skipped and the rest
    /// are joined with ", " in street, building, floor, local order. Example: "Rua B", "12", null,
    /// "Loja 2" gives "Rua B, 12, Loja 2".
    /// </summary>
    public string? ComposedAddress
    {
        get
        {
            var parts = new List<string>();
            if (!string.IsNullOrWhiteSpace(StreetName)) parts.Add(StreetName);
            if (!string.IsNullOrWhiteSpace(BuildingNumber)) parts.Add(BuildingNumber);
            if (!string.IsNullOrWhiteSpace(FloorNumber)) parts.Add(FloorNumber);
            if (!string.IsNullOrWhiteSpace(Local)) parts.Add(Local);

            return string.Join(", ", parts);
        }
    }

    /// <summary>
    /// External-prefixed fields form their own block covering company, agency, agent, client and
    /// property. All are nullable, including ExternalClientIsBusiness, so an unset flag reads null
    /// rather than false.
    /// </summary>
    public string? ExternalCompanyName { get; set; }
    public string? ExternalTaxIdentificationNumber { get; set; }
    public string? ExternalAgencyName { get; set; }
    public string? ExternalAgencyEmail { get; set; }
    public string? ExternalAgencyPhoneCountryCode { get; set; }
    public string? ExternalAgencyPhone { get; set; }
    public string? ExternalAgentName { get; set; }
    public string? ExternalAgentEmail { get; set; }
    public string? ExternalAgentPhoneCountryCode { get; set; }
    public string? ExternalAgentPhone { get; set; }
    public string? ExternalClientName { get; set; }
    public bool? ExternalClientIsBusiness { get; set; }
    public string? ExternalClientFiscalIdNumber { get; set; }
    public string? ExternalClientIdentificationNumber { get; set; }
    public int? ExternalClientIdentificationDocumentTypeId { get; set; }
    public int? ExternalBusinessTypeId { get; set; }
    public int? ExternalPropertyTypeId { get; set; }
    public int? ExternalPropertySubTypeId { get; set; }
    public string? ExternalPropertyReference { get; set; }
    public decimal? ExternalPropertyPrice { get; set; }
    public int? ExternalPropertyBedrooms { get; set; }
    public int? ExternalPropertyBathrooms { get; set; }
    public int? ExternalPropertyParkingSpaces { get; set; }
    public decimal? ExternalPropertyTotalSpace { get; set; }
    public decimal? ExternalPropertyCoveredSpace { get; set; }
    public string? ExternalPropertyYearBuilt { get; set; }
    public int? ExternalPropertyAddressId { get; set; }
    public decimal? ExternalPropertySharedCommissionRate { get; set; }
    public decimal? ExternalPropertySharedCommissionAmount { get; set; }
}
