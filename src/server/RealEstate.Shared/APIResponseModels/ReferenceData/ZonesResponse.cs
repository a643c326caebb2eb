namespace RealEstate.Shared.APIResponseModels.ReferenceData;

/// <summary>
/// Response model for location zones.
/// </summary>
public class ZonesResponse
{
    public long ZoneId { get; set; }
    public string? Name { get; set; }
    /// <summary>
    /// Nullable, so a zone can arrive without any municipality.
    /// </summary>
    public long? MunicipalityId { get; set; }
}
