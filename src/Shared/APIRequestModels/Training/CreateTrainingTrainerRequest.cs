/*
 * Holds a trainer's name (required, up to 150 characters), optional photo and signature links, and
 * an IsActive flag.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingTrainerRequest
{
    [Required, MaxLength(150)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(1000)]
    public string? PhotoUrl { get; set; }

    [MaxLength(1000)]
    public string? SignatureUrl { get; set; }

    /// <summary>
    /// Starts true, so a trainer is active unless the caller sends false.
    /// </summary>
    public bool IsActive { get; set; } = true;
}
