namespace RealEstate.Shared.APIRequestModels.Marketing;

public class UpdateStaticPageSortOrdersRequest
{
    /// <summary>
    /// Lista de FrameIds y sus nuevos SortOrder
    /// </summary>
    public List<StaticPageSortOrderItem> Items { get; set; } = new();
}

/// <summary>
/// FrameId is nullable, and SortOrder becomes 0 when omitted.
/// </summary>
public class StaticPageSortOrderItem
{
    public string? FrameId { get; set; }
    public int SortOrder { get; set; }
}
