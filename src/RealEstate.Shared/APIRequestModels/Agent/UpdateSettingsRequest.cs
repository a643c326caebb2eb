/*
 * Request body for updating agent settings: an optional agency, the website's active flag,
 * tracking tag IDs, and the title and subtitle of the website's custom form.
 */
namespace RealEstate.Shared.APIRequestModels.Agent;

public class UpdateSettingsRequest
{
    public int? AgencyId { get; set; }
    public bool AgentWebsiteIsActive { get; set; }

    // Tag IDs
    public string? MetaPixelId { get; set; }
    public string? GoogleTagId { get; set; }
    public string? GoogleAnalyticsMeasurementId { get; set; }

    // Website Custom Form
    public bool HasWebsiteCustomForm { get; set; }
    public string? WebsiteCustomFormTitle { get; set; }
    public string? WebsiteCustomFormSubtitle { get; set; }
}
