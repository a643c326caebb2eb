/*
 * Record struct holding a success flag and an optional error list.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Account;

public record struct AccountRegistrationResponse(bool IsSuccessful, IEnumerable<string>? Errors = null);
