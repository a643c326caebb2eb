/*
 * Identifies an agent by id, with first, last and full name sent separately.
 */
namespace RealEstate.Shared.APIResponseModels.UserManagement;

public class SalesDirectorResponse
{
    public int AgentId { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string FullName { get; set; }
}
