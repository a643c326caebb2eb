/*
 * Carries a new document name, which is required and limited to 200 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyDocumentNameUpdateRequest
{
    [Required]
    [MaxLength(200)]
    public string DocumentName { get; set; } = string.Empty;
}
