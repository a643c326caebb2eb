using System.Net;

namespace RealEstate.Shared.APIServices;

/// <summary>
/// Raised when the marketing templates API returns a non-success response. Carries the
/// structured error body fields so callers can inspect the machine-readable code via the
/// helpers below instead of parsing the message string.
/// </summary>
public class MarketingTemplatesApiException : Exception
{
    public MarketingTemplatesApiException(
        string message,
        HttpStatusCode statusCode,
        string? errorCode,
        int? upstreamStatus,
        string? detail,
        string? responseBody,
        Exception? innerException = null) : base(message, innerException)
    {
        StatusCode = statusCode;
        ErrorCode = errorCode;
        UpstreamStatus = upstreamStatus;
        Detail = detail;
        ResponseBody = responseBody;
    }

    /// <summary>
    /// The HTTP status of the response.
    /// </summary>
    public HttpStatusCode StatusCode { get; }

    /// <summary>
    /// Machine-readable error code from the upstream body (e.g. "token_expired", "rate_limited").
    /// May be <c>null</c> when the upstream did not return a structured body.
    /// </summary>
    public string? ErrorCode { get; }

    /// <summary>
    /// The HTTP status the upstream marketing templates API returned. May be <c>null</c>.
    /// </summary>
    public int? UpstreamStatus { get; }

    /// <summary>
    /// Human-readable extra detail from the upstream body, often a sub-code like "token_expired"
    /// or "rate_limited". May be <c>null</c>.
    /// </summary>
    public string? Detail { get; }

    /// <summary>Raw response body, for logging / fallback inspection. May be <c>null</c>.</summary>
    public string? ResponseBody { get; }

    /// <summary>
    /// True when the upstream reported an expired/invalid token — matched by the
    /// <c>token_expired</c> code or detail, an upstream 401/403, or known detail/message text.
    /// </summary>
    public bool IsTokenExpired()
    {
        // Exact, case-insensitive match against either ErrorCode or Detail, since the sub-code can
        // arrive in either field.
        if (MatchesCode("token_expired"))
        {
            return true;
        }

        // An upstream 401/403 is treated as token expired.
        if (UpstreamStatus is 401 or 403)
        {
            return true;
        }

        // Substring fallbacks for bodies without a structured code. Both spellings of
        // "unauthorised" are listed. Message is checked last and with fewer phrases.
        return DetailHasAny(
            "token expired",
            "invalid token",
            "token invalid",
            "token unauthorised",
            "token unauthorized")
            || MessageHasAny("token expired", "invalid token");
    }

    /// <summary>
    /// True when the upstream reported it is rate limited — matched by the <c>rate_limited</c>
    /// code or detail, an upstream 429, or known detail/message text.
    /// </summary>
    public bool IsRateLimited()
    {
        // Any single signal is enough. The status check uses UpstreamStatus, not this response's
        // StatusCode. "rate_limit" also matches text containing "rate_limited".
        return MatchesCode("rate_limited")
            || UpstreamStatus is 429
            || DetailHasAny("rate limit", "rate_limit")
            || MessageHasAny("rate limit", "rate_limit");
    }

    /// <summary>
    /// Whole-string comparison, not substring; a null ErrorCode or Detail never matches.
    /// </summary>
    private bool MatchesCode(string code) =>
        string.Equals(ErrorCode, code, StringComparison.OrdinalIgnoreCase)
        || string.Equals(Detail, code, StringComparison.OrdinalIgnoreCase);

    private bool DetailHasAny(params string[] tokens)
    {
        // A null or blank Detail never matches, and returning here keeps Contains from running on
        // null.
        if (string.IsNullOrWhiteSpace(Detail))
        {
            return false;
        }
        foreach (var token in tokens)
        {
            if (Detail.Contains(token, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    private bool MessageHasAny(params string[] tokens)
    {
        // Message comes from the base Exception, so this scans the text given to the constructor.
        if (string.IsNullOrWhiteSpace(Message))
        {
            return false;
        }
        foreach (var token in tokens)
        {
            if (Message.Contains(token, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }
}
