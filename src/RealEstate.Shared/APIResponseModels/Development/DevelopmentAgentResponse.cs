/*
 * Identifies an agent by user id, with optional name and email.
 */
namespace RealEstate.Shared.APIResponseModels.Development;

public class DevelopmentAgentResponse
{
    public string UserId { get; set; } = null!;
    public string? FullName { get; set; }
    public string? Email { get; set; }
}
