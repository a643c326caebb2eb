/*
 * Pairs a mailbox address with an unsigned 64-bit history id.
 */
namespace RealEstate.Shared.APIResponseModels.Google;

public class MessageDataResponse
{
    public string EmailAddress { get; set; }
    public ulong HistoryId { get; set; }
}
