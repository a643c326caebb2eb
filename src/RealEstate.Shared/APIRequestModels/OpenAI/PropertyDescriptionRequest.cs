namespace RealEstate.Shared.APIRequestModels.OpenAI
{
    public class PropertyDescriptionRequest
    {
        /// <summary>
        /// Every field in this request may be null.
        /// </summary>
        public string? ContractPropertyNumber { get; set; }
        public string? Suggestions { get; set; }
        public string? MessageSystem { get; set; }
        public string? MessageUser { get; set; }
        /// <summary>
        /// Photos may be null as well as empty, so readers must handle both cases.
        /// </summary>
        public List<string>? Photos { get; set; }

        /// <summary>
        ///     When set, overrides the default voice/tone style for this request.
        /// </summary>
        public string? VoiceTone { get; set; }

        /// <summary>
        ///     Optional finer-grained style directive (e.g. "This is an open letter from the agent...").
        /// </summary>
        public string? StyleDescription { get; set; }
    }
}
