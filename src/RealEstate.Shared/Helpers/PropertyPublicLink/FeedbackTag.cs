namespace RealEstate.Shared.Helpers.PropertyPublicLink;

/// <summary>
/// One row of feedback under a rate card — a weighted factor that explains *why* the
/// freshness / visibility / market rate lands where it does.
///
/// Tone vocabulary (kept small; the client renders just enough chrome for four colours):
///   "positive" — green ("added today", "top placement")
///   "neutral"  — grey  ("moved 7d ago", "rotation")
///   "muted"    — light grey ("not updated in 30d", "backlog")
///   "negative" — red   ("needs refresh", "price drifted")
/// </summary>
public sealed record FeedbackTag(string Label, string Tone);
