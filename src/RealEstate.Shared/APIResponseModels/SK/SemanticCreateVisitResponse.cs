/*
 * Result of creating a property visit: the new visit id, function name, property and client
 * labels, visit date and email flag.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticCreateVisitResponse
{
    public long PropertyVisitId { get; set; }
    public string FunctionName { get; set; } = string.Empty;
    public string PropertyReference { get; set; } = string.Empty;
    public string ClientName { get; set; } = string.Empty;
    public DateTime VisitDate { get; set; }
    public bool EmailSent { get; set; }
}
