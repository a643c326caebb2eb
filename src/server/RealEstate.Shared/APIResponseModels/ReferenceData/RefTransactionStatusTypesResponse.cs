namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    /// <summary>
    /// Response model for ref.tblTransactionStatusTypes lookup data.
    /// </summary>
    public record struct RefTransactionStatusTypesResponse(
        int TransactionStatusTypeId,
        string TransactionStatusTypeName
    );
}
