/*
 * Agent access entry; AgencyId, unlike the init-only members, stays settable after creation.
 */
namespace RealEstate.Shared.APIResponseModels.User;

public record struct CurrentUserAgentsAccessResponse
{
    public string UserId { get; init; }
    public int AgentId { get; init; }
    public string AgentName { get; init; }
    public int AgencyId { get; set; }
}
