/*
 * Request shapes for creating and updating a public link to a contract property; nullable fields
 * stay null when a caller leaves them out.
 */
namespace RealEstate.Shared.APIRequestModels.Smartlink;

public class CreatePropertyPublicLinkRequest
{
    public int ContractPropertyId { get; set; }
    public long? ContactId { get; set; }
    public int? ExpirationDays { get; set; }
    public string? VisibleZones { get; set; }
}

public class UpdatePropertyPublicLinkRequest
{
    public int PropertyPublicLinkId { get; set; }
    public int? ExpirationDays { get; set; }
    public bool KeepExpiration { get; set; }
    public string? VisibleZones { get; set; }
}
