/*
 * Describes one connector's publication row for a property: requested insert, update and delete
 * actions, publish state and portal link, error texts, the AI image-processing sub-state, an
 * ON/OFF switch, connector display data, and publication and audit timestamps. Most fields are
 * nullable, so an unset value stays distinct from false or empty; the switch, image and
 * auto-disable flags are plain bools that start as false.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class PropertyConnectorResponse
    {
        public int? PropertyConnectorId { get; set; }
        public bool? ActionInsert { get; set; }
        public bool? ActionUpdate { get; set; }
        public bool? ActionDelete { get; set; }
        public bool? IsPublished { get; set; }
        public string? State { get; set; }
        public string? Message { get; set; }
        public string? PortalAdsUrl { get; set; }
        public bool? PublicationWithErrors { get; set; }
        public string? ErrorMessage { get; set; }
        public string? ErrorMessageAiProcessed { get; set; }

        // ── Image sub-state ─────────────────────────────────────────────
        /// <summary>Whether the AI health check + image-processing pipeline was triggered for this connector row.</summary>
        public bool ImagesProcessSent { get; set; }
        /// <summary>Latest message from the AI service (e.g. "Processing photos", "Submitting homography tasks").</summary>
        public string? ImagesProcessMessage { get; set; }
        /// <summary>Error reported by the AI service during image processing.</summary>
        public string? ImagesProcessErrorMessage { get; set; }

        public bool SwitchOnOff { get; set; }
        public bool SwitchDisabled { get; set; }

        /// <summary>
        /// Text view of SwitchOnOff with no storage of its own: the getter yields "ON" or "OFF" and
        /// never null, and the setter sets true only for the exact, case-sensitive "ON", so "on",
        /// "OFF" or null all turn the switch off.
        /// </summary>
        public string? OnOff
        {
            get { return this.SwitchOnOff == true ? "ON" : "OFF"; }
            set { this.SwitchOnOff = value == "ON"; }
        }

        public int? ConnectorId { get; set; }
        public int? ConnectorOrder { get; set; }
        public string? ConnectorLogoUrl { get; set; }
        public string? ConnectorName { get; set; }
        public string? ConnectorDescription { get; set; }

        public DateTime? PublicationCreatedDate { get; set; }
        public DateTime? PublicationUpdateDate { get; set; }
        public DateTime? PublicationDeleteDate { get; set; }

        public DateTime? CreatedDate { get; set; }
        public string? CreatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string? UpdatedBy { get; set; }

        public bool? WasClicked { get; set; }

        public bool WasAutomaticallyDisabled { get; set; }
    }
}
