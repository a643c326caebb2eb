/*
 * Defines the string codes stored as badge rule types, plus a list of all five codes in
 * declaration order.
 */
namespace RealEstate.Shared.Constants;

/// <summary>
/// Stable codes for <c>TrainingBadgeRule.RuleType</c> in the database.
/// </summary>
public static class TrainingBadgeRuleTypes
{
    public const string CoursesCompleted = "courses_completed";
    public const string StreakDays = "streak_days";
    public const string QuizPerfectCount = "quiz_perfect_count";
    public const string QuizPassedCount = "quiz_passed_count";
    public const string MinutesWatchedTotal = "minutes_watched_total";

    /// <summary>
    /// Built by hand, so a new code constant must also be added here to appear in All.
    /// </summary>
    public static readonly IReadOnlyList<string> All =
    [
        CoursesCompleted,
        StreakDays,
        QuizPerfectCount,
        QuizPassedCount,
        MinutesWatchedTotal
    ];
}
