/*
 * Asks for one role, named by RoleKey, to be evaluated against several feature keys in a single
 * call; the key list starts empty rather than null.
 */
using System.Collections.Generic;
using RealEstate.Shared.Authorization;

namespace RealEstate.Shared.APIRequestModels.Authorization
{
    public class AuthorizationEvaluateBatchRequest
    {
        public string RoleKey { get; set; } = string.Empty;
        public List<AuthorizationFeatureKey> FeatureKeys { get; set; } = new();
    }
}
