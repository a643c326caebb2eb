/*
 * Adds category, level, status, featured, highlighted and deleted filters to the shared search
 * request and defaults the sort to CreatedDate descending.
 */
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.Training;

public class TrainingCourseSearchRequest : SearchRequest
{
    public int? CategoryId { get; set; }

    public int? LevelId { get; set; }

    public byte? StatusId { get; set; }

    public bool? IsFeatured { get; set; }

    public bool? IsHighlighted { get; set; }

    public bool IncludeDeleted { get; set; }

    /// <summary>
    /// Setters applied after construction, such as an object initializer, replace these defaults.
    /// </summary>
    public TrainingCourseSearchRequest()
    {
        OrderBy = "CreatedDate";
        Order = "DESC";
    }
}
