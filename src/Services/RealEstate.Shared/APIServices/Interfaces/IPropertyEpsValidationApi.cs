using RealEstate.Shared.APIResponseModels.Property;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// API service interface for validating EPS values from documents.
/// </summary>
public interface IPropertyEpsValidationApi
{
    /// <summary>
    /// Validates EPS values from a document.
    /// </summary>
    /// <param name="fileStream">Stream containing the file.</param>
    /// <param name="fileName">Original filename.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>Validation result.</returns>
    Task<PropertyEpsValidationResponse> ValidateAsync(
        Stream fileStream,
        string fileName,
        CancellationToken cancellationToken = default);
}
