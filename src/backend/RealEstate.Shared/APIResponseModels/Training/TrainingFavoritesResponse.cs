/*
 * Lists favorited course ids plus richer entries for recent courses, and pins every JSON name
 * explicitly so the wire format stays the same whatever the serializer's naming policy.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Training;

public class TrainingFavoritesResponse
{
    [JsonPropertyName("courseIds")]
    public List<long> CourseIds { get; set; } = new();

    [JsonPropertyName("recentCourses")]
    public List<TrainingFavoriteCourseResponse> RecentCourses { get; set; } = new();
}

public class TrainingFavoriteCourseResponse
{
    [JsonPropertyName("courseId")]
    public long CourseId { get; set; }

    [JsonPropertyName("title")]
    public string Title { get; set; } = string.Empty;

    [JsonPropertyName("thumbnailUrl")]
    public string? ThumbnailUrl { get; set; }

    /// <summary>
    /// This is a nullable decimal, so a missing progress value serializes as null rather than 0,
    /// and clients can tell the two apart.
    /// </summary>
    [JsonPropertyName("progressPercent")]
    public decimal? ProgressPercent { get; set; }

    [JsonPropertyName("createdDate")]
    public DateTime? CreatedDate { get; set; }
}
