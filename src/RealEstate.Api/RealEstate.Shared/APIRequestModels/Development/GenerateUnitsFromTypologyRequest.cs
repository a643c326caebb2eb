/*
 * Requests 1 to 100 units, with a content snapshot flag and an optional reference prefix.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Development;

public class GenerateUnitsFromTypologyRequest
{
    [Required]
    [Range(1, 100)]
    public int Count { get; set; }

    public bool SnapshotContent { get; set; }

    public string? ReferencePrefix { get; set; }
}
