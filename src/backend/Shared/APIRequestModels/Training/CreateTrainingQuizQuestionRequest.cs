/*
 * Describes one quiz question to create: its title, position, an optional explanation up to 1000
 * characters and its options, which start as an empty list.
 */
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Training;

public class CreateTrainingQuizQuestionRequest
{
    [Required, MaxLength(500)]
    public string Title { get; set; } = string.Empty;

    public int Order { get; set; }

    [MaxLength(1000)]
    public string? Explanation { get; set; }

    public List<CreateTrainingQuizOptionRequest> Options { get; set; } = new();
}
