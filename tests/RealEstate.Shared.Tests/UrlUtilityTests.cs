/*
 * Pins down the video-link helpers. They turn YouTube and Vimeo links into embed or player URLs,
 * detect self-hosted files by their extension, and extract video ids and thumbnails. Inputs
 * without a scheme or without www are accepted. A link that yields no id or is not recognized
 * gives an empty string rather than null.
 */
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>YouTube / Vimeo / self-hosted video links.</summary>
public class UrlUtilityTests
{
    /// <summary>
    /// For YouTube, query values other than the video id are dropped. A link already in Vimeo
    /// player form comes back unchanged and keeps its h parameter.
    /// </summary>
    [Theory]
    [InlineData("https://www.youtube.com/watch?v=abc123&t=10", "https://www.youtube.com/embed/abc123")]
    [InlineData("youtu.be/abc123", "https://www.youtube.com/embed/abc123")]
    [InlineData("https://vimeo.com/76979871", "https://player.vimeo.com/video/76979871")]
    [InlineData("https://vimeo.com/video/76979871", "https://player.vimeo.com/video/76979871")]
    [InlineData("https://player.vimeo.com/video/1?h=2", "https://player.vimeo.com/video/1?h=2")] // already embed
    [InlineData("https://www.youtube.com/channel/xyz", "")]                                     // no video id
    [InlineData("https://example.com/tour.mp4", "")]                                            // self-hosted
    [InlineData(" ", "")]
    public void ToVideoEmbedUrl(string url, string expected) => Assert.Equal(expected, UrlUtility.ToVideoEmbedUrl(url));

    [Fact]
    public void ToVideoPlayerSrc_AddsPlayerParameters()
    {
        // The YouTube player parameters come in a fixed order, and autoplay=1 is added last, only
        // when it is requested.
        Assert.Equal("https://www.youtube.com/embed/abc123?controls=0&rel=0&modestbranding=1&playsinline=1&iv_load_policy=3&autoplay=1",
            UrlUtility.ToVideoPlayerSrc("https://youtube.com/watch?v=abc123", autoplay: true));
        Assert.Equal("https://player.vimeo.com/video/42?controls=0&title=0&byline=0&portrait=0",
            UrlUtility.ToVideoPlayerSrc("vimeo.com/42"));
        // When the source already has a query string, the player parameters are joined with '&'
        // instead of '?'.
        Assert.Equal("https://player.vimeo.com/video/1?h=2&controls=0&title=0&byline=0&portrait=0",
            UrlUtility.ToVideoPlayerSrc("https://player.vimeo.com/video/1?h=2"));
        Assert.Equal(string.Empty, UrlUtility.ToVideoPlayerSrc("https://example.com/tour.mp4"));
    }

    [Theory]
    [InlineData("https://cdn.test/a/tour.MOV?sig=1#t", "video/quicktime", true)]
    [InlineData("https://cdn.test/tour.mp4", "video/mp4", true)]
    [InlineData("https://cdn.test/tour.mpg", "video/mpeg", true)]
    [InlineData("https://cdn.test/page.html", "", false)]
    public void SelfHostedVideo(string url, string type, bool selfHosted)
    {
        Assert.Equal(type, UrlUtility.GetVideoTypeFromUrl(url));
        Assert.Equal(selfHosted, UrlUtility.IsSelfHostedVideoUrl(url));
        Assert.Equal(selfHosted, UrlUtility.HasPlayableVideo(url));
    }

    [Fact]
    public void ValidityIdsAndThumbnails()
    {
        Assert.True(UrlUtility.IsValidYouTubeOrVimeoUrl("vimeo.com/1"));
        Assert.True(UrlUtility.IsValidYouTubeOrVimeoUrl("http://www.youtu.be/x"));
        // A host match is required; youtube.com appearing only in the path does not count.
        Assert.False(UrlUtility.IsValidYouTubeOrVimeoUrl("https://example.com/youtube.com"));
        Assert.False(UrlUtility.IsValidYouTubeUrl("https://vimeo.com/1"));
        Assert.True(UrlUtility.HasPlayableVideo("https://youtu.be/abc"));
        Assert.Equal("abc", UrlUtility.ExtractYouTubeVideoId("https://youtu.be/abc"));
        // A Vimeo channels path yields no id.
        Assert.Equal(string.Empty, UrlUtility.ExtractVimeoVideoId("https://vimeo.com/channels/staff"));
        Assert.Equal("https://img.youtube.com/vi/abc123/hqdefault.jpg", UrlUtility.GetYouTubeThumbnailUrl("www.youtube.com/watch?v=abc123"));
        Assert.Equal(string.Empty, UrlUtility.GetYouTubeThumbnailUrl("https://vimeo.com/42"));
    }
}
