/*
 * Script kinds with explicit values from 1, so default(ScriptType), which is 0, matches no named
 * member.
 */
namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

public enum ScriptType
{
    Call = 1,
    Email = 2,
    WhatsApp = 3,
    Function = 4
}
