namespace RealEstate.Shared.APIRequestModels.Contact
{
    /// <summary>
    /// Campos preenchidos apenas: só os canais de contacto (Phone, Email, Whatsapp) sem substituir demais dados.
    /// </summary>
    public class PatchContactChannelsRequest
    {
        /// <summary>
        /// Email: se undefined no JSON, mantém o atual; se null, limpa; se string, usa string (pode ser "").
        /// </summary>
        public string? Email { get; set; }

        /// <summary>Telefone, mesma regra que Email (omitir = manter; null = limpar).</summary>
        public string? Phone { get; set; }

        /// <summary>WhatsApp, mesma regra que Email (omitir = manter; null = limpar).</summary>
        public string? Whatsapp { get; set; }
    }
}
