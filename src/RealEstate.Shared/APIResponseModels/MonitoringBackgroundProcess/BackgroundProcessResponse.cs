/*
 * Reports the state of one background service as plain properties with no logic. Every member
 * except the identifier is nullable, so missing values stay null rather than defaulting to zero or
 * false.
 */
namespace RealEstate.Shared.APIResponseModels.MonitoringBackgroundProcess
{
    public class BackgroundProcessResponse
    {
        public int MonitoringBackgroundServiceId { get; set; }
        public string? ServiceName { get; set; }
        public bool? IsEnabled { get; set; }
        public int? FrequencyInMinutes { get; set; }
        public string? Status { get; set; }
        public DateTime? NextRun { get; set; }
        public DateTime? LastRun { get; set; }
        /// <summary>
        /// TotalRecords and CurrentRecords are independent counters; this type neither relates them
        /// nor computes a progress figure.
        /// </summary>
        public int? TotalRecords { get; set; }
        public int? CurrentRecords { get; set; }
        public string? ApplicationInsightsEventName { get; set; }
        public string? MessageInfo { get; set; }
        public DateTime? RateLimitResumeUtc { get; set; }
    }
}
