/*
 * One language type of an agent, by id and name.
 */
namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentLanguageResponse
{
    public int LanguageTypeId { get; set; }
    public string? LanguageTypeName { get; set; }
}
