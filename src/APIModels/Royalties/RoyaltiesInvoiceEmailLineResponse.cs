/*
 * Carries one email entry of an invoice detail: its directory id, address, archived flag and cost.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class RoyaltiesInvoiceEmailLineResponse
{
    public int EmailDirectoryId { get; set; }
    public string Email { get; set; }
    public bool IsArchived { get; set; }
    public decimal Cost { get; set; }
}
