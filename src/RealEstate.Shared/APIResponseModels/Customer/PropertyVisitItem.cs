/*
 * Describes one visit to a contract property: status, planned and actual UTC times, result,
 * visitor label, notes, agent name and feedback.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Customer;

public sealed class PropertyVisitItem
{
    [JsonPropertyName("visitId")]
    public long VisitId { get; set; }

    [JsonPropertyName("contractPropertyId")]
    public int ContractPropertyId { get; set; }

    [JsonPropertyName("visitStatus")]
    public string VisitStatus { get; set; } = string.Empty;

    /// <summary>
    /// Both times are nullable, so a visit may carry neither, one or both of them.
    /// </summary>
    [JsonPropertyName("scheduledDateTimeUtc")]
    public DateTime? ScheduledDateTimeUtc { get; set; }

    [JsonPropertyName("actualDateTimeUtc")]
    public DateTime? ActualDateTimeUtc { get; set; }

    [JsonPropertyName("resultStatus")]
    public string? ResultStatus { get; set; }

    /// <summary>
    /// Holds the literal "Interessado" when no visitor label is assigned.
    /// </summary>
    [JsonPropertyName("visitorLabel")]
    public string VisitorLabel { get; set; } = "Interessado";

    [JsonPropertyName("notes")]
    public string? Notes { get; set; }

    [JsonPropertyName("agentDisplayName")]
    public string? AgentDisplayName { get; set; }

    /// <summary>
    /// Set independently of Feedback; nothing in this model keeps the flag and the text in step.
    /// </summary>
    [JsonPropertyName("feedbackProvided")]
    public bool FeedbackProvided { get; set; }

    [JsonPropertyName("feedback")]
    public string? Feedback { get; set; }
}
