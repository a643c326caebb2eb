/*
 * One review of an agent: contact name and type, text, date and a nullable star value with no
 * range check here.
 */
namespace RealEstate.Shared.APIResponseModels.Agent;

public class AgentReviewsResponse
{
    public int AgentId { get; set; }
    public string? ContactName { get; set; }
    public string? ContactType { get; set; }
    public string? Review { get; set; }
    public DateTime? Date { get; set; }
    public int? Star { get; set; }
}
