/*
 * Input for an AI cold call script: prospect name, location, contact type and expected objections,
 * all free text starting empty.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class ColdCallScriptHelperPromptRequest : BasePromptRequest
    {
        public string ProspectName { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public string ContactType { get; set; } = string.Empty;
        public string CommonObjections { get; set; } = string.Empty;
    }
}
