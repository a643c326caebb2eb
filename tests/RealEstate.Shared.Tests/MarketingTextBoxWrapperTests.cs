/*
 * Checks MarketingTextBoxWrapper, which breaks template values into lines that fit an SVG text
 * box, and the configurable template-admin roles. Wrapping applies only to a text element with
 * both box attributes and no data-wrap-source. It breaks at spaces, never splits a word, and puts
 * every word left after the last allowed line onto that line. An SVG that cannot be parsed leaves
 * the values as they were. Role checks trim and ignore case, and Configure changes static state,
 * so the role test restores it in a finally block.
 */
using System.Xml.Linq;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Wrapping template values into SVG text boxes; template-admin roles.</summary>
public class MarketingTextBoxWrapperTests
{
    // font-size 10 -> 6px per glyph -> 10 chars per line in 60px; height 25 / (10*1.25) -> 2 lines
    private const string Svg = """
        <svg xmlns="http://www.w3.org/2000/svg">
          <text id="title" font-size="10" data-width="60" data-height="25">T</text>
          <text id="plain" font-size="10">P</text>
          <text id="done" font-size="10" data-width="60" data-height="25" data-wrap-source="x">D</text>
        </svg>
        """;

    [Fact]
    public void WrapValuesForSvg_WrapsOnlyBoxedTexts_LastLineTakesTheRest()
    {
        var values = new Dictionary<string, string>
        {
            ["title"] = "Bright flat near the sea",
            ["plain"] = "Bright flat near the sea",
            ["done"] = "Bright flat near the sea",
            ["missing"] = "Bright flat near the sea",
        };

        var result = MarketingTextBoxWrapper.WrapValuesForSvg(Svg, values);

        // With 10 characters and 2 lines, "Bright flat" is 11 characters, so the first line holds
        // only "Bright". The last line takes everything else, even though it runs past 10.
        Assert.Equal("Bright\nflat near the sea", result["TITLE"]);   // result is case-insensitive
        Assert.Equal("Bright flat near the sea", result["plain"]);   // no box metrics
        Assert.Equal("Bright flat near the sea", result["done"]);    // already wrapped on the server
        Assert.Equal("Bright flat near the sea", result["missing"]); // no <text id>
        // "<svg" cannot be parsed, so the value passes through unchanged.
        Assert.Equal("a b", MarketingTextBoxWrapper.WrapValuesForSvg("<svg", new Dictionary<string, string> { ["t"] = "a b" })["t"]);
    }

    /// <summary>
    /// Width 42 at font-size 10 gives 7 glyphs of 6px, so "aaa bbb" fills a line. With letter
    /// spacing 1, each glyph is 7px and only 6 fit. The seven-character "aaa bbb" then no longer
    /// fits, so the first two lines hold one word each and the third line takes the rest.
    /// </summary>
    [Theory]
    [InlineData("aaa bbb ccc ddd eee", 0, 3, "aaa bbb\nccc ddd\neee")]
    [InlineData("aaa bbb ccc ddd eee", 1, 3, "aaa\nbbb\nccc ddd eee")]  // letter spacing widens glyphs: 6 chars per line
    [InlineData("short", 0, 3, "short")]
    [InlineData("Supercalifragilistic", 0, 3, "Supercalifragilistic")]    // one word is never split
    [InlineData("aaa bbb ccc", 0, 1, "aaa bbb ccc")]                       // single-line box
    public void Wrap_WordsIntoLines(string value, double letterSpacing, int maxLines, string expected)
        => Assert.Equal(expected, MarketingTextBoxWrapper.Wrap(value, 42, 10, letterSpacing, maxLines));

    [Fact]
    public void WrapForElement_LeavesMultiLineValues()
    {
        // This box allows 10 characters per line and 2 lines, the same metrics as in Svg.
        var el = XElement.Parse("<text font-size=\"10\" data-width=\"60\" data-height=\"25\"/>");
        // The value already contains a newline, so it is returned as is, even though its second
        // line exceeds the box.
        Assert.Equal("a\nb c d e f g h i j k", MarketingTextBoxWrapper.WrapForElement(el, "a\nb c d e f g h i j k"));
    }

    [Fact]
    public void TemplateAdminRoles_DefaultAndConfigured()
    {
        try
        {
            // The default list accepts "admin" after trimming and ignoring case.
            Assert.True(MarketingTemplateAdminRoles.IsTemplateAdminRole(" admin "));
            MarketingTemplateAdminRoles.Configure(new[] { " " });          // nothing usable: kept
            Assert.True(MarketingTemplateAdminRoles.IsTemplateAdminRole("Admin"));
            // Blank entries are dropped and the rest are trimmed. The new list replaces the old
            // one, so "Admin" stops matching.
            MarketingTemplateAdminRoles.Configure(new[] { " Marketing ", "" });
            Assert.True(MarketingTemplateAdminRoles.IsTemplateAdminRole("MARKETING"));
            Assert.False(MarketingTemplateAdminRoles.IsTemplateAdminRole("Admin"));
            // A null role is not treated as an admin.
            Assert.False(MarketingTemplateAdminRoles.IsTemplateAdminRole(null));
        }
        finally
        {
            // Puts back an Admin-only list, so later tests in the same process see the role that
            // was accepted at the start.
            MarketingTemplateAdminRoles.Configure(new[] { "Admin" });
        }
    }
}
