/*
 * Names a user and the agency to move them to; the required modifier makes any object initializer
 * set both.
 */
namespace RealEstate.Shared.APIRequestModels.UserManagement;

public class TransferAgentAgencyRequest
{
    public required string UserId { get; set; }

    public required int NewAgencyId { get; set; }
}
