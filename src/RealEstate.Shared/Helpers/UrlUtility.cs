using System.Text.RegularExpressions;

namespace RealEstate.Shared.Helpers;

public static class UrlUtility
{
    /// <summary>
    /// Extracts the YouTube video ID from various YouTube URL formats.
    /// </summary>
    public static string ExtractYouTubeVideoId(string url)
    {
        // Throws on null, relative or malformed input; the callers in this class wrap this in
        // try/catch.
        var uri = new Uri(url);
        var query = System.Web.HttpUtility.ParseQueryString(uri.Query);

        // This test is case-sensitive, unlike the regex checks, and youtube.com URLs without a v
        // parameter (e.g. /embed/) give an empty string.
        if (url.Contains("youtube.com"))
        {
            return query["v"] ?? string.Empty; // Standard YouTube URL
        }
        if (url.Contains("youtu.be"))
        {
            // Segments keep a trailing slash, so "youtu.be/abc/" gives "abc/".
            return uri.Segments.Last(); // Shortened URL (youtu.be/VIDEO_ID)
        }

        return string.Empty;
    }

    public static bool IsValidYouTubeOrVimeoUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url)) return false;

        // The scheme is optional, at least one character must follow the host's slash, and other
        // subdomains such as m.youtube.com do not match.
        return Regex.IsMatch(
            url,
            @"^(https?:\/\/)?(www\.)?(youtube\.com|youtu\.be)(\/.+)$",
            RegexOptions.IgnoreCase
        ) || Regex.IsMatch(
            url,
            @"^(https?:\/\/)?(www\.)?vimeo\.com(\/.+)$",
            RegexOptions.IgnoreCase
        );
    }

    public static bool IsValidYouTubeUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url)) return false;

        return Regex.IsMatch(
            url,
            @"^(https?:\/\/)?(www\.)?(youtube\.com|youtu\.be)(\/.+)$",
            RegexOptions.IgnoreCase);
    }

    public static string GetVideoTypeFromUrl(string videoUrl)
    {
        if (string.IsNullOrWhiteSpace(videoUrl))
            return string.Empty;

        // Remove query string or fragment if any
        var cleanUrl = videoUrl.Split(['?', '#'])[0];

        // Take file extension
        var extension = Path.GetExtension(cleanUrl)?.ToLower();

        // Query and fragment are cut first, so "clip.mp4?t=1" still yields ".mp4"; a URL without
        // one of these extensions gives an empty string.
        return extension switch
        {
            ".mp4" => "video/mp4",
            ".webm" => "video/webm",
            ".mov" => "video/quicktime",
            ".mpeg" or ".mpg" => "video/mpeg",
            ".wmv" => "video/x-ms-wmv",
            _ => string.Empty // Return empty if unknown
        };
    }

    /// <summary>
    /// Extracts the Vimeo video ID from a valid Vimeo URL.
    /// </summary>
    /// <param name="url">The Vimeo video URL.</param>
    /// <returns>The extracted Vimeo ID, or empty string if not found.</returns>
    public static string ExtractVimeoVideoId(string url)
    {
        // The match is not anchored and accepts only digits, so both "vimeo.com/123" and
        // "vimeo.com/video/123" work, while non-numeric paths give an empty string.
        var match = Regex.Match(url, @"vimeo\.com/(?:video/)?(\d+)", RegexOptions.IgnoreCase);
        if (!match.Success)
            return string.Empty;

        return match.Groups[1].Value;
    }

    /// <summary>
    /// Converts a supported video URL (YouTube or Vimeo) into an embeddable iframe URL.
    /// </summary>
    /// <param name="url">The original video link (YouTube, Vimeo, or full iframe URL).</param>
    /// <returns>The embeddable URL (e.g. https://www.youtube.com/embed/VIDEO_ID or https://player.vimeo.com/video/VIDEO_ID).</returns>
    /// <remarks>
    /// Returns an empty string if the URL is null, empty, or not a recognized YouTube/Vimeo URL.
    /// If the URL is already an embed link, it is returned unchanged.
    /// </remarks>
    public static string ToVideoEmbedUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return string.Empty;

        url = url.Trim();

        // Already an embed link? return as-is
        if (url.Contains("youtube.com/embed/", StringComparison.OrdinalIgnoreCase) ||
            url.Contains("youtube-nocookie.com/embed/", StringComparison.OrdinalIgnoreCase) ||
            url.Contains("player.vimeo.com/video/", StringComparison.OrdinalIgnoreCase))
        {
            // Embed links go back as given, without validation, keeping any existing query string.
            return url;
        }

        // Ensure scheme is present
        if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
            url = "https://" + url;
        }

        // Catches Uri parse failures from ExtractYouTubeVideoId so bad input yields an empty
        // string instead of an exception.
        try
        {
            if (IsValidYouTubeUrl(url))
            {
                var videoId = ExtractYouTubeVideoId(url);
                return string.IsNullOrEmpty(videoId)
                    ? string.Empty
                    : $"https://www.youtube.com/embed/{videoId}";
            }

            // Unlike YouTube, Vimeo is recognised by a plain substring test rather than
            // IsValidYouTubeOrVimeoUrl.
            if (url.Contains("vimeo.com", StringComparison.OrdinalIgnoreCase))
            {
                var videoId = ExtractVimeoVideoId(url);
                return string.IsNullOrEmpty(videoId)
                    ? string.Empty
                    : $"https://player.vimeo.com/video/{videoId}";    
            }
        }
        catch
        {
            return string.Empty;
        }

        return string.Empty;
    }

    /// <summary>
    /// Converts a supported video URL (YouTube or Vimeo) into an embeddable iframe URL,
    /// optionally hiding player controls for a cleaner appearance.
    /// </summary>
    /// <param name="url">The original video link (YouTube, Vimeo, or iframe URL).</param>
    /// <param name="autoplay"> Indicates the video should start playing (as soon as it can does not mean that the entire video will play through without stopping to buffer if the network is not fast enough). Default value is `false`.</param>
    /// <returns>
    /// Normalized URL suitable for iframe embedding: YouTube/Vimeo URLs with appropriate query params.
    /// Returns an empty string if the URL is invalid.
    /// </returns>
    /// <remarks>
    /// - YouTube: <c>controls=0</c> hides play/pause controls, <c>rel=0</c> suppresses related videos at end,
    ///   <c>modestbranding=1</c> hides YouTube logo as much as possible, and <c>playsinline=1</c> improves mobile playback.
    /// - Vimeo: <c>controls=0</c> hides the player controls, <c>title=0</c> and <c>byline=0</c> hide the video title and author information,
    ///   and <c>portrait=0</c> prevents Vimeo from displaying a portrait version of the thumbnail as the video cover.
    /// - Works for admin previews and public pages where you need an embed-ready iframe.
    /// </remarks>
    public static string ToVideoPlayerSrc(string url, bool autoplay = false)
    {
        var embedUrl = ToVideoEmbedUrl(url);
        if (string.IsNullOrEmpty(embedUrl))
            return string.Empty;

        var parameters = new List<string>();

        if (embedUrl.Contains("youtube", StringComparison.OrdinalIgnoreCase))
        {
            parameters.Add("controls=0");     // hide play/pause controls
            parameters.Add("rel=0");          // don’t show related videos at end
            parameters.Add("modestbranding=1"); // reduce YouTube logo visibility
            parameters.Add("playsinline=1");  // better mobile playback
            parameters.Add("iv_load_policy=3"); // hide youtube annotations
            if (autoplay)
                parameters.Add("autoplay=1"); // auto start
        }
        else if (embedUrl.Contains("vimeo", StringComparison.OrdinalIgnoreCase))
        {
            parameters.Add("controls=0"); // hide play/pause controls
            parameters.Add("title=0"); // hide title
            parameters.Add("byline=0"); // hide author name
            parameters.Add("portrait=0"); // prevent Vimeo from displaying a portrait thumbnail as the video cover"            
            if (autoplay)
                parameters.Add("autoplay=1"); // auto start
        }
        else
        {
            if (autoplay)
                parameters.Add("autoplay=1");
        }

        if (parameters.Count == 0)
            return embedUrl;

        // Passed-through embed URLs may already carry a query, so the parameters are joined with
        // "&" and a parameter already present appears twice.
        var separator = embedUrl.Contains('?') ? "&" : "?";
        return embedUrl + separator + string.Join("&", parameters);
    }

    public static bool IsSelfHostedVideoUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return false;

        // Counts as self-hosted only when the path ends in one of the extensions known to
        // GetVideoTypeFromUrl.
        return !string.IsNullOrEmpty(GetVideoTypeFromUrl(url));
    }

    public static bool HasPlayableVideo(string url)
    {
        return !string.IsNullOrEmpty(ToVideoEmbedUrl(url)) || IsSelfHostedVideoUrl(url);
    }

    /// <summary>
    /// Get YouTube thumbnail.
    /// </summary>
    /// <param name="url">YouTube video url</param>
    /// <returns>YouTube thumbnail url</returns>
    public static string GetYouTubeThumbnailUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
            return string.Empty;

        url = url.Trim();
        if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
            url = "https://" + url; // prepend scheme for parsing
        }

        try
        {
            if (!IsValidYouTubeUrl(url))
                return string.Empty;

            var videoId = ExtractYouTubeVideoId(url);
            // Uses the fixed hqdefault thumbnail name for the extracted id.
            return string.IsNullOrEmpty(videoId) ? string.Empty : $"https://img.youtube.com/vi/{videoId}/hqdefault.jpg";
        }
        catch
        {
            return string.Empty;
        }        
    }
}
