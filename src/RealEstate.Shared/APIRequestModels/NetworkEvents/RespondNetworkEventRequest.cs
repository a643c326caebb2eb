namespace RealEstate.Shared.APIRequestModels.NetworkEvents
{
    /// <summary>
    ///     Response to a network event: the chosen response status type.
    /// </summary>
    public class RespondNetworkEventRequest
    {
        /// <summary>
        /// Defaults to 0 when omitted. This model does not validate it.
        /// </summary>
        public int NetworkEventResponseStatusId { get; set; }
    }
}
