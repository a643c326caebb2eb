/*
 * Request body for a new credit process: client id, consultant and manager ids, product type,
 * requested amount, purpose and an open-after-create flag.
 */
namespace RealEstate.Shared.APIRequestModels.Credito
{
    public class CreateCreditoRequest
    {
        public long ClientId { get; set; }
        public string ConsultantId { get; set; } // Consultor
        public string ManagerId { get; set; } // Gestor
        public int ProductTypeId { get; set; }
        public decimal RequestedAmount { get; set; }
        public string Purpose { get; set; }
        public bool OpenAfterCreate { get; set; }
    }
}
