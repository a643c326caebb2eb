/*
 * Lists a property's owners together with recent interactions. ContactId is a long here, both
 * lists start empty, and LastContactedAt is nullable so it can stay unset.
 */
namespace RealEstate.Shared.APIResponseModels.Owner;

public class PropertyOwnerResponse
{
    public long ContactId { get; set; }
    public string FullName { get; set; } = string.Empty;
    public string? Email { get; set; }
    public string? Phone { get; set; }
    public string? PhotoUrl { get; set; }
}

public class PropertyOwnersWithHistoryResponse
{
    public List<PropertyOwnerResponse> Owners { get; set; } = new();

    /// <summary>
    /// Most recent interactions with the owner.
    /// </summary>
    public List<OwnerInteractionResponse> RecentHistory { get; set; } = new();

    public int ProspectPropertyId { get; set; }
    public DateTime? LastContactedAt { get; set; }
}
