/*
 * Describes a file by name, content type and size, with length and range limits for validation.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property;

public class DocumentUploadUrlRequest
{
    [Required]
    [MaxLength(200)]
    public string FileName { get; set; } = string.Empty;

    [Required]
    [MaxLength(255)]
    public string ContentType { get; set; } = string.Empty;

    /// <summary>
    /// A size of 0 or below fails the range check.
    /// </summary>
    [Range(1, long.MaxValue)]
    public long FileSizeBytes { get; set; }
}
