namespace RealEstate.Shared.APIRequestModels.PropertyPublicLink;

/// <summary>
/// ContractPropertyId is non-nullable and reads 0 when omitted. ContactId stays null unless sent.
/// </summary>
public class CreatePropertyPublicLinkRequest
{
    public int ContractPropertyId { get; set; }
    public long? ContactId { get; set; }

    /// <summary>Dias até expirar o link. Se null, o link nunca expira.</summary>
    public int? ExpirationDays { get; set; }

    /// <summary>Seções visíveis separadas por vírgula (cover,characteristics,description,photos,documents,floorplans,videos,footer).</summary>
    public string? VisibleSections { get; set; }
}
