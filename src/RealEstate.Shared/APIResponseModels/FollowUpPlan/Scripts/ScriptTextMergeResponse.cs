/*
 * Holds the subject and body produced for one contact, which is identified by a long id.
 */
namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.Scripts;

public class ScriptTextMergeResponse
{
    public long ContactId { get; set; }
    public string Subject { get; set; }
    public string Body { get; set; }
}
