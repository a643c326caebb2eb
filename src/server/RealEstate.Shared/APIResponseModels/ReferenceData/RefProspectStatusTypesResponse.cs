namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblProspectStatusTypes lookup data.
    /// </summary>
    public record struct RefProspectStatusTypesResponse(
        int ProspectStatusTypeId,
        string ProspectStatusTypeName
    );
}
