using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Customer
{
    /// <summary>
    /// Request para enviar código de verificação por SMS
    /// </summary>
    public class SendLoginCodeRequest
    {
        /// <summary>
        /// Número de telemóvel em formato internacional (ex: "+351900000000")
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Msisdn { get; set; } = string.Empty;

        /// <summary>
        /// Idioma para o SMS (ex: "Portuguese", "pt-PT")
        /// Default: "pt-PT"
        /// </summary>
        [StringLength(10)]
        public string Language { get; set; } = "pt-PT";
    }
}
