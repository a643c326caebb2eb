namespace RealEstate.Shared.APIResponseModels.Property
{
    public class CorrectContractConditionsResponse
    {
        /// <summary>
        /// Deltas starts as an empty list rather than null.
        /// </summary>
        public bool RequiresManualBusinessPlanAdjustment { get; set; }
        public List<BusinessPlanAdjustmentDelta> Deltas { get; set; } = new();
    }

    public class BusinessPlanAdjustmentDelta
    {
        public int Month { get; set; }
        public int Year { get; set; }
        /// <summary>
        /// Signed amount whose sign selects paid or expected, as MilestoneType explains.
        /// </summary>
        public decimal Delta { get; set; }
        /// <summary>
        /// "CPCV" or "Notary" — which business plan milestone receives the delta.
        /// Positive delta → increase paid (HonorariaPaidReachingCpcv or HonorariaPaidReachingNotary).
        /// Negative delta → decrease expected (HonorariaExpectedReachingCpcv or HonorariaExpectedReachingNotary).
        /// </summary>
        public string MilestoneType { get; set; }
    }
}
