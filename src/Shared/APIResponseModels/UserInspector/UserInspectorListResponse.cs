/*
 * Holds one row of a listing that pairs an inspector user with an inspected user, with both users'
 * ids, names and emails and a deletion flag.
 */
namespace RealEstate.Shared.APIResponseModels.UserInspector
{
    public class UserInspectorListResponse
    {
        public int UserInspectorId { get; set; }
        public string InspectorUserId { get; set; }
        public string InspectedUserId { get; set; }
        public bool IsDeleted { get; set; }
        public string InspectorName { get; set; }
        public string InspectedName { get; set; }
        public string InspectorEmail { get; set; }
        public string InspectedEmail { get; set; }
    }
}
