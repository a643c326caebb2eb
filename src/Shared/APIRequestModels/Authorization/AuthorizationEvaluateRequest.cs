/*
 * Asks for one role key to be evaluated against a single feature key; FeatureKey holds its type's
 * default until set.
 */
using RealEstate.Shared.Authorization;

namespace RealEstate.Shared.APIRequestModels.Authorization
{
    public class AuthorizationEvaluateRequest
    {
        public string RoleKey { get; set; } = string.Empty;
        public AuthorizationFeatureKey FeatureKey { get; set; }
    }
}
