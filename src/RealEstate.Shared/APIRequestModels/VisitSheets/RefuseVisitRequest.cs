namespace RealEstate.Shared.APIRequestModels.VisitSheets
{
    /// <summary>
    /// Reason is typed non-nullable but starts as null, so it stays null if the payload omits it.
    /// </summary>
    public class RefuseVisitRequest
    {
        /// <summary>
        /// Justificação pelo contacto para recusar.
        /// </summary>
        public string Reason { get; set; } = null!;
    }

    /// <summary>
    /// Has no members, so it serializes as an empty JSON object.
    /// </summary>
    public class ResendOtpRequest
    {
    }
}
