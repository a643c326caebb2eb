/*
 * Reports whether one course is a favorite, using fixed camelCase JSON names whatever the
 * serializer's naming settings.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingFavoriteStateResponse
{
    [JsonPropertyName("courseId")]
    public long CourseId { get; set; }

    [JsonPropertyName("isFavorite")]
    public bool IsFavorite { get; set; }
}
