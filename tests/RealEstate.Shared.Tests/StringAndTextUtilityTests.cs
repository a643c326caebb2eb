using System.Text;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Text utilities.</summary>
public class StringAndTextUtilityTests
{
    [Fact]
    public void Names_InitialsAndFullName()
    {
        Assert.Equal("JD", StringAndTextUtility.GetInitials(" john", "doe"));
        // Names are trimmed first, and a blank first name adds no initial.
        Assert.Equal("D", StringAndTextUtility.GetInitials("  ", "doe"));
        Assert.Equal("John", StringAndTextUtility.ComposeFullName("John", " "));
        Assert.Equal("John Doe", StringAndTextUtility.ComposeFullName("John", "Doe"));
        Assert.Equal(string.Empty, StringAndTextUtility.ComposeFullName(null, ""));
    }

    [Fact]
    public void Truncation_EllipsisPlainAndRegexLimit()
    {
        // "(...)" is added after the 3 kept characters and not counted in the length. Nothing is
        // added when nothing is cut, and length 0 gives an empty string.
        Assert.Equal("abc(...)", StringAndTextUtility.TruncateWithEllipsis("abcdef", 3));
        Assert.Equal("abc", StringAndTextUtility.TruncateWithEllipsis("abc", 3));
        Assert.Equal(string.Empty, StringAndTextUtility.TruncateWithEllipsis("abc", 0));
        Assert.Equal("abc", StringAndTextUtility.Truncate("abcdef", 3));
        // Text failing the pattern is shortened, here to "abcd", which matches. Text that already
        // matches is kept whole.
        Assert.Equal("abcd", StringAndTextUtility.TrimStringToPattern("abcdef", "^.{0,4}$"));
        Assert.Equal("abcdef", StringAndTextUtility.TrimStringToPattern("abcdef", "^[a-z]+$"));
    }

    [Theory]
    [InlineData("Olá Mundo  dos Açores!", "ola-mundo-dos-acores")]
    [InlineData("  Casa T3 - Lisboa ", "casa-t3-lisboa")]
    [InlineData(" ", "")]
    public void Slugify_StripsAccentsAndPunctuation(string text, string expected)
        => Assert.Equal(expected, StringAndTextUtility.Slugify(text));

    [Fact]
    public void ExtractTextFromHtml_DropsScriptsAndDotsBlocks()
    {
        // Script and style contents are dropped, entities are decoded, and each block ends with a
        // period.
        var html = "<h1>Title</h1><p>Sun &amp; sea</p><script>alert(1)</script><style>p{}</style>";
        Assert.Equal("Title. Sun & sea.", StringAndTextUtility.ExtractTextFromHtml(html));
        Assert.Null(StringAndTextUtility.TemporaryTrimForSeoDescription("<script>x()</script>"));
        // 80 characters of text give a 60-character title.
        Assert.Equal(60, StringAndTextUtility.TemporaryTrimForSeoTitle("<p>" + new string('x', 80) + "</p>", 5).Length);
    }

    [Theory]
    [InlineData("abcdefghij", 50, "ab*****hij")]
    [InlineData("abcdefghij", 100, "**********")]
    [InlineData("abc", 0, "***")]
    public void MaskToken_MasksTheMiddle(string token, int percentage, string expected)
        => Assert.Equal(expected, StringAndTextUtility.MaskToken(token, percentage));

    [Fact]
    public void EmojisFileNamesBase64AndBytes()
    {
        // Only the emoji is removed. The space before it stays.
        Assert.Equal("Hi !", StringAndTextUtility.RemoveEmojis("Hi 😀!"));
        Assert.Equal("photo.jpg", StringAndTextUtility.ComposeFileName("photo.jpg", withGuid: false));
        Assert.Matches("^photo_[A-Za-z0-9]{22}\\.jpg$", StringAndTextUtility.ComposeFileName("photo.jpg", withShortGuid: true));
        Assert.Matches("^photo_[0-9a-f-]{36}\\.jpg$", StringAndTextUtility.ComposeFileName("photo.jpg"));
        // URL-safe alphabet ("-" for "+") is accepted
        Assert.Equal("??>", StringAndTextUtility.DecodeBase64String("Pz8-"));
        // unpadded input is accepted
        Assert.Equal("ab", StringAndTextUtility.DecodeBase64String("YWI"));
        Assert.Equal("ação", StringAndTextUtility.DecodeBase64String(Convert.ToBase64String(Encoding.UTF8.GetBytes("ação"))));
        // 1536 bytes is 1.5KB and shows as "2KB", so values are rounded, not truncated. No space
        // goes before the unit.
        Assert.Equal("500Bytes", StringAndTextUtility.FormatBytes(500));
        Assert.Equal("2KB", StringAndTextUtility.FormatBytes(1536));
        Assert.Equal("3MB", StringAndTextUtility.FormatBytes(3L * 1024 * 1024));
    }
}
