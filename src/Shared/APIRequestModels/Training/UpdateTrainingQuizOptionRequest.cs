/*
 * Describes one answer option of a quiz question: text up to 500 characters, whether it is
 * correct, and its position.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class UpdateTrainingQuizOptionRequest
{
    [Required, MaxLength(500)]
    public string OptionText { get; set; } = string.Empty;

    public bool IsCorrect { get; set; }

    public int Order { get; set; }
}
