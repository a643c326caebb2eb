/*
 * A variable with a name, an optional type and an optional default value. It has TemplateVar's
 * fields but no fixed JSON names.
 */
namespace RealEstate.Shared.APIResponseModels.Marketing
{
    public class ResolveVariablesVarResponse
    {
        public string Name { get; set; } = string.Empty;
        public string? Type { get; set; }
        public string? DefaultValue { get; set; }
    }
}
