/*
 * Declares calls that list a user's training certificates, manage the single certificate template,
 * and download one certificate. The template calls cover its background image, text colour and
 * background colour. None of the template calls take an id, so they all act on the one template
 * chosen by the implementation.
 */
using RealEstate.Shared.APIResponseModels.Training;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ITrainingCertificatesApi
{
    Task<List<TrainingCertificateListItemResponse>> GetCertificatesAsync(CancellationToken cancellationToken = default);
    Task<TrainingCertificateTemplateResponse> GetTemplateBackgroundAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Both colours are optional here, so a background upload can be sent without touching colours.
    /// </summary>
    Task<TrainingCertificateTemplateResponse> UploadTemplateBackgroundAsync(CourseImageUpload upload, string? textColor = null, string? backgroundColor = null, CancellationToken cancellationToken = default);
    Task RemoveTemplateBackgroundAsync(CancellationToken cancellationToken = default);
    Task<TrainingCertificateTemplateResponse> UpdateTemplateTextColorAsync(string textColor, CancellationToken cancellationToken = default);
    /// <summary>
    /// Text colour is required, but background colour may be null.
    /// </summary>
    Task<TrainingCertificateTemplateResponse> UpdateTemplateColorsAsync(string textColor, string? backgroundColor, CancellationToken cancellationToken = default);
    /// <summary>
    /// Keyed by course id, not certificate id, and returns the raw file bytes for the caller to
    /// save or stream.
    /// </summary>
    Task<byte[]> DownloadCertificateAsync(long courseId, CancellationToken cancellationToken = default);
}
