/*
 * Holds one proposal inbox entry: id, photo, status and dates. ProposalStatusTypeId is
 * non-nullable and reads 0 when unset, while the three dates stay null.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalItemInboxResponse
{
    public int ProposalId { get; set; }
    public string? PropertyPhotoUrl { get; set; }

    public DateTime? ProposalStatusDate { get; set; }
    public int ProposalStatusTypeId { get; set; }
    public string? ProposalStatusTypeName { get; set; }

    public string? ContractPropertyNumber { get; set; }

    public DateTime? CreatedDate { get; set; }
    public DateTime? UpdatedDate { get; set; }
}
