/*
 * Carries one record of global settings as plain get/set properties with no logic. The rates,
 * minimums, maximum and cost fields are nullable, so an unset value stays null instead of reading
 * as zero.
 */
namespace RealEstate.Shared.APIResponseModels.MasterSettings
{
    public class MasterSettingsResponse
    {
        public int MasterSettingsId { get; set; }
        public decimal? RoyaltiesRate { get; set; }
        public decimal? FnpRate { get; set; }
        public decimal? IrcRate { get; set; }
        public decimal? IvaRate { get; set; }
        public decimal? RoyaltiesMinimum { get; set; }
        public decimal? FnpMinimum { get; set; }
        public decimal? FnpMaximum { get; set; }
        /// <summary>
        /// Unlike the other settings, this flag is not nullable, so a missing value reads as false.
        /// </summary>
        public bool RankingsVisible { get; set; }
        public decimal? ItCost { get; set; }
        public int? ItCostIncludedAgents { get; set; }
        public decimal? ItCostPerAgent { get; set; }
        public int? GracePeriodMonths { get; set; }
    }
}
