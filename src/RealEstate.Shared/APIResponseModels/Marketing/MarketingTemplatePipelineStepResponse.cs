/*
 * Pairs a template id with the number of its pipeline step.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class MarketingTemplatePipelineStepResponse
    {
        public Guid TemplateId { get; set; }
        public int StepNumber { get; set; }
    }
}
