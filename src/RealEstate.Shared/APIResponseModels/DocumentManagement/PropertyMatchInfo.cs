namespace RealEstate.Shared.APIResponseModels.DocumentManagement;

/// <summary>
/// Lightweight projection of a single property match used when we need
/// to surface multiple candidates for a review document — the user
/// picks one from a dropdown before the pipeline continues.
/// </summary>
public sealed record PropertyMatchInfo
{
    /// <summary>
    /// Typed long, while ExistingContractPropertyId on the bundle is int?, so moving a chosen match
    /// there needs a narrowing cast.
    /// </summary>
    public long PropertyId { get; init; }
    /// <summary>
    /// Resolved address string via RealEstateAddress.GetAddressAsString —
    /// human-readable label the UI renders in the dropdown.
    /// </summary>
    public string? AddressString { get; init; }
    /// <summary>
    /// Internal Property.Code (carried as reference alongside MatchingCode).
    /// </summary>
    public string? PropertyCode { get; init; }
    /// <summary>
    /// Foreign (customer) matching code — the reference PDFs search by.
    /// </summary>
    public string? MatchingCode { get; init; }
}
