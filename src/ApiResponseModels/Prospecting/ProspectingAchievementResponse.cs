/*
 * Holds one achievement's key, texts, unlocked flag and progress as a Current count against a
 * Target count.
 */
namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingAchievementResponse
{
    public string? Key { get; set; }
    public string? Title { get; set; }
    public string? Description { get; set; }
    public bool Unlocked { get; set; }
    public int Current { get; set; }
    public int Target { get; set; }
}
