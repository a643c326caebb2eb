/*
 * Feedback result for one property visit: its id, function name and completion flag.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticVisitFeedbackResponse
{
    public long PropertyVisitId { get; set; }
    public string FunctionName { get; set; } = string.Empty;
    public bool IsComplete { get; set; }
}
