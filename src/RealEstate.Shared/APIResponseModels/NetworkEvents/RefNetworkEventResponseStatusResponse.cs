/*
 * Describes one entry in the list of possible event response statuses; because Order is nullable,
 * a status may have no sort position.
 */
namespace RealEstate.Shared.APIResponseModels.NetworkEvents
{
    public class RefNetworkEventResponseStatusResponse
    {
        public int NetworkEventResponseStatusId { get; set; }
        public string NetworkEventResponseStatusName { get; set; } = string.Empty;
        public string? Description { get; set; }
        public bool IsActive { get; set; }
        public int? Order { get; set; }
    }
}
