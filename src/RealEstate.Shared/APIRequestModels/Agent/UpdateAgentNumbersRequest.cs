/*
 * Sends an agent's counts; a null count stays distinct from zero.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class UpdateAgentNumbersRequest
{
    public int AgentId { get; set; }
    public int? YearsOfExperience { get; set; }
    public int? PropertiesSold { get; set; }
    public int? SatisfiedCustomers { get; set; }
}
