namespace RealEstate.Shared.APIRequestModels.VisitSheets
{
    /// <summary>
    /// OtpCode and Feedback start as null despite their non-nullable type. The ratings are bytes,
    /// so nothing here limits them to the documented 0–2 range.
    /// </summary>
    public class SignVisitRequest
    {
        /// <summary>
        /// Código enviado por SMS para o telefone do contacto.
        /// </summary>
        public string OtpCode { get; set; } = null!;

        /// <summary>
        /// Feedback livre do contacto.
        /// </summary>
        public string Feedback { get; set; } = null!;

        /// <summary>
        /// Avaliação da situação. 0 = Má, 1 = Razoável, 2 = Boa.
        /// </summary>
        public byte? SituationRating { get; set; }

        /// <summary>
        /// Avaliação do preço. 0 = Alto, 1 = Adequado, 2 = Baixo.
        /// </summary>
        public byte? PriceRating { get; set; }

        /// <summary>
        /// Avaliação do estado. 0 = Mau, 1 = Razoável, 2 = Optimo.
        /// </summary>
        public byte? ConditionRating { get; set; }
    }
}
