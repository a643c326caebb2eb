/*
 * Holds an integer score and a list of suggestions, each one a key and a message. The list starts
 * empty.
 */
namespace RealEstate.Shared.APIRequestModels.Property.Scoring;

public class ScoreBreakdownResult
{
    public int Score { get; set; }
    public List<ScoreSuggestion> Suggestions { get; set; } = [];
}

public class ScoreSuggestion
{
    public string Key { get; set; } = string.Empty;
    public string Message { get; set; } = string.Empty;
}
