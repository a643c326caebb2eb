/*
 * A banner in editable form: name and texts, a main button URL, up to five mobile images, one
 * tablet and one desktop image, a publish window, a link, an order and a placement.
 */
using System;

namespace RealEstate.Shared.APIResponseModels.Banner
{
    public class BannerEditResponse
    {
        public int BannerId { get; set; }
        public string BannerName { get; set; }
        public string? BannerTitle { get; set; }
        public string? BannerSubtitle { get; set; }
        public string? BannerMainButtonUrl { get; set; }
        /// <summary>
        /// The first mobile, tablet and desktop files are non-nullable strings, unlike the other
        /// mobile slots.
        /// </summary>
        public string BannerFileMobile1 { get; set; }
        public string? BannerFileMobile2 { get; set; }
        public string? BannerFileMobile3 { get; set; }
        public string? BannerFileMobile4 { get; set; }
        public string? BannerFileMobile5 { get; set; }
        public string BannerFileTablet { get; set; }
        public string BannerFileDesktop { get; set; }
        public DateTime? PublishStartDate { get; set; }
        public DateTime? PublishEndDate { get; set; }
        public string? BannerLink { get; set; }
        public int Order { get; set; }
        /// <summary>
        /// Defaults to "homepage" when not set.
        /// </summary>
        public string Placement { get; set; } = "homepage";
    }
}
