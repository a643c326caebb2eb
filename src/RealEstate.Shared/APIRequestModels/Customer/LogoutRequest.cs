using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Customer
{
    /// <summary>
    /// Request para logout
    /// </summary>
    public class LogoutRequest
    {
        /// <summary>
        /// ID da sessão (obrigatório)
        /// </summary>
        [Range(1, long.MaxValue)]
        public long SessionId { get; set; }

        /// <summary>
        /// Motivo do logout opcional (max 100 caracteres)
        /// Exemplos: "User initiated", "Session timeout", "Device changed"
        /// </summary>
        [StringLength(100)]
        public string? Reason { get; set; }
    }
}
