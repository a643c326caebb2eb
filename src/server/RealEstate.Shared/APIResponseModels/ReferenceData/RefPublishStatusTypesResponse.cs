namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblPublishStatusTypes lookup data.
    /// </summary>
    public record struct RefPublishStatusTypesResponse(
        int PublishStatusTypeId,
        string PublishStatusTypeName
    );
}
