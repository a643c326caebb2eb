/*
 * Immutable value pairing a reference-data cache name with its last update time.
 */
namespace RealEstate.Shared.APIResponseModels.User;

public readonly record struct CacheRefDataResponse
{
    public string CacheRefDataName { get; init; }
    public DateTime UpdateDate { get; init; }
}
