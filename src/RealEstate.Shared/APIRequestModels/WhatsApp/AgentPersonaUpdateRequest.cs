namespace RealEstate.Shared.APIRequestModels.WhatsApp
{
    /// <summary>
    /// Payload de escrita do AgentPersona. Apenas campos editáveis pelo utilizador.
    /// </summary>
    public class AgentPersonaUpdateRequest
    {
        public string? AgentDisplayName { get; set; }
        public string? PersonaPrompt { get; set; }
        /// <summary>
        /// Not nullable, so a payload that omits it deserializes as false rather than leaving it
        /// unset.
        /// </summary>
        public bool AiEnabled { get; set; }
    }

    /// <summary>
    /// Payload para fechar handoff com summary editável pelo cliente.
    /// </summary>
    public class HandoffRequest
    {
        /// <summary>
        /// May be null; nothing here requires a summary.
        /// </summary>
        public string? Summary { get; set; }
    }
}
