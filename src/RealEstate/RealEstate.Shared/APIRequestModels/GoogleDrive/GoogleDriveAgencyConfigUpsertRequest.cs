/*
 * Carries an agency's shared drive and root folder ids. Each must be non-empty and at most 100
 * characters, so the empty defaults fail when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.GoogleDrive;

public class GoogleDriveAgencyConfigUpsertRequest
{
    [Required]
    public int AgencyId { get; set; }

    [Required, MaxLength(100)]
    public string SharedDriveId { get; set; } = string.Empty;

    [Required, MaxLength(100)]
    public string RootFolderId { get; set; } = string.Empty;

    public bool IsActive { get; set; } = true;
}
