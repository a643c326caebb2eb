namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblProposalStatusTypes lookup data.
    /// </summary>
    public record struct RefProposalStatusTypesResponse(
        int ProposalStatusTypeId,
        string ProposalStatusTypeName
    );
}
