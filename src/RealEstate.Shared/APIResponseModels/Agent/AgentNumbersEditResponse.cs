/*
 * Editable counters for one agent; each is nullable, so null means unset rather than zero.
 */
namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentNumbersEditResponse
{
    public int AgentId { get; set; }
    public int? YearsOfExperience { get; set; }
    public int? PropertiesSold { get; set; }
    public int? SatisfiedCustomers { get; set; }
}
