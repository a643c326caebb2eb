/*
 * Describes one row of a follow-up plan list. It carries the owner's user id, the optional company
 * group id and name, the plan type, and the same Fans through Closed flags as
 * FollowUpPlanEditResponse, but without the steps. Each row also holds its own permission flags.
 */
namespace RealEstate.Shared.APIResponseModels.FollowUpPlan.Plans;

public class FollowUpPlanListResponse
{
    public int FollowUpPlanId { get; set; }
    public string FollowUpPlanName { get; set; }
    public string? Description { get; set; }
    public string Language { get; set; }
    public bool IsPublished { get; set; }
    public string? AuthorType { get; set; }
    public string UserId { get; set; }
    public int? CompanyGroupId { get; set; }
    public string? CompanyGroupName { get; set; }
    public int FollowUpPlanTypeId { get; set; }
    public string? FollowUpPlanTypeName { get; set; }
    public bool Fans { get; set; }
    public bool Followers { get; set; }
    public bool Friends { get; set; }
    public bool People { get; set; }
    public bool Haters { get; set; }
    public bool Naufragos { get; set; }
    public bool New { get; set; }
    public bool Cold { get; set; }
    public bool Incubation { get; set; }
    public bool Hot { get; set; }
    public bool Closed { get; set; }
    /// <summary>
    /// CanEdit and CanDelete are set per row and are independent of IsPublished and the ownership
    /// fields.
    /// </summary>
    public bool CanEdit { get; set; }
    public bool CanDelete { get; set; }
}
