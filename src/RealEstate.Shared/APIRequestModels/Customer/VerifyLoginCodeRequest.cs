using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Customer
{
    /// <summary>
    /// Request para verificar código e criar sessão
    /// </summary>
    public class VerifyLoginCodeRequest
    {
        /// <summary>
        /// Número de telemóvel (mesmo formato usado em SendCode)
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Msisdn { get; set; } = string.Empty;

        /// <summary>
        /// Código de 4-10 dígitos recebido por SMS
        /// </summary>
        [Required]
        [StringLength(10)]
        public string Code { get; set; } = string.Empty;

        /// <summary>
        /// Informações do dispositivo (User Agent, Platform, Browser, IP)
        /// Máximo: 200 caracteres
        /// </summary>
        [StringLength(200)]
        public string? DeviceInfo { get; set; }
    }
}
