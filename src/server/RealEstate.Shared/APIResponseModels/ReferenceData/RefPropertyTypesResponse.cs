namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblPropertyTypes lookup data.
    /// </summary>
    public record struct RefPropertyTypesResponse(
        int PropertyTypeId,
        string PropertyTypeName,
        bool QualifiableForResidential,
        bool QualifiableForRooms,
        bool QualifiableForBathrooms,
        bool QualifiableForConstructions,
        bool QualifiableForNetArea,
        bool QualifiableForView,
        bool QualifiableForOrientation,
        bool QualifiableForCoveredSpace,
        bool QualifiableForPropertyCondition
    );
}
