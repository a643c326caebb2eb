namespace RealEstate.Shared.APIResponseModels.Marketing
{
    /// <summary>
    /// Result of resolving a template's variables: the resolved nodes of <see cref="ResolveVariablesResponse"/>.
    /// </summary>
    public class ResolveVariablesResult : ResolveVariablesResponse
    {
    }
}
