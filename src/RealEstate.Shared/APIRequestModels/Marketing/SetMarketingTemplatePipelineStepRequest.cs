namespace RealEstate.Shared.APIRequestModels.Marketing;

/// <summary>
/// Payload for setting the pipeline step of a marketing template.
/// </summary>
public class SetMarketingTemplatePipelineStepRequest
{
    /// <summary>
    /// Defaults to 0 when omitted. No range is enforced in this model.
    /// </summary>
    public int StepNumber { get; set; }
}
