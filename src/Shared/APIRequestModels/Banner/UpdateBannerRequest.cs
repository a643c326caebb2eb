/*
 * Input for updating the banner identified by BannerId, with the same required fields as banner
 * creation: name, first mobile image, tablet and desktop images, both publish dates and placement.
 * Each failed check reports the FieldRequired message from the ErrorMessages resources.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.Banner
{
    public class UpdateBannerRequest
    {
        /// <summary>
        /// Carries no attribute; any int, 0 included, passes the annotation checks.
        /// </summary>
        public int BannerId { get; set; }
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string BannerName { get; set; }
        public string? BannerTitle { get; set; }
        public string? BannerSubtitle { get; set; }
        public string? BannerMainButtonUrl { get; set; }
        /// <summary>
        /// Mobile slots 2 to 5 are optional; only slot 1 must be filled.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string BannerFileMobile1 { get; set; }
        public string? BannerFileMobile2 { get; set; }
        public string? BannerFileMobile3 { get; set; }
        public string? BannerFileMobile4 { get; set; }
        public string? BannerFileMobile5 { get; set; }
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string BannerFileTablet { get; set; }
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string BannerFileDesktop { get; set; }
        /// <summary>
        /// Nullable so Required fails when a date is missing instead of seeing DateTime's default.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public DateTime? PublishStartDate { get; set; }
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public DateTime? PublishEndDate { get; set; }
        public string? BannerLink { get; set; }
        /// <summary>
        /// Order is not validated and is 0 when omitted.
        /// </summary>
        public int Order { get; set; }
        /// <summary>
        /// Keeps "homepage" unless the caller overwrites it; blank or null text fails Required.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string Placement { get; set; } = "homepage";
    }
}
