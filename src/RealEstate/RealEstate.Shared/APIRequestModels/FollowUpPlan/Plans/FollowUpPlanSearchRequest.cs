/*
 * Extends SearchRequest with nullable follow-up plan filters.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;

public class FollowUpPlanSearchRequest : SearchRequest
{
    public string? Language { get; set; }
    public string? AuthorType { get; set; }
    public bool? IsPublished { get; set; }
    public int? FollowUpPlanTypeId { get; set; }
    public int? CompanyGroupId { get; set; }

    /// <summary>
    /// OrderBy is set before binding, so an OrderBy sent in the request replaces FollowUpPlanName.
    /// </summary>
    public FollowUpPlanSearchRequest()
    {
        // Orden por defecto
        OrderBy = "FollowUpPlanName";
    }
}
