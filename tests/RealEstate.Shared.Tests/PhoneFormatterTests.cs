/*
 * Checks how PhoneFormatter builds a display phone number and normalises a country code, and how
 * StringAndTextUtility strips a phone number down to digits.
 */
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Display phone composition and digit cleaning.</summary>
public class PhoneFormatterTests
{
    /// <summary>
    /// The local number is reduced to its digits and regrouped in threes whatever its input
    /// spacing, and the country code is trimmed before its plus is added.
    /// </summary>
    [Theory]
    [InlineData("351", "912 345 678", "+351 912 345 678")]   // country code gets its "+"
    [InlineData(" +34 ", "612345678", "+34 612 345 678")]
    [InlineData(null, "912345678", "912 345 678")]           // no country code: local number only
    [InlineData("351", "12345678", "+351 123 456 78")]       // last group is shorter
    [InlineData("351", "   ", "")]                           // no number: nothing at all
    public void ComposeDisplayPhone_GroupsDigitsInThreesAndPrefixesCountry(string? country, string? phone, string expected)
        => Assert.Equal(expected, PhoneFormatter.ComposeDisplayPhone(country, phone));

    [Fact]
    public void SingleArgumentOverload_AndCountryCodeNormalisation()
    {
        Assert.Equal("912 345 678", PhoneFormatter.ComposeDisplayPhone("912345678"));
        // Spaces between the plus and the digits are dropped.
        Assert.Equal("+351", PhoneFormatter.NormalizeCountryCode("+ 351"));
        Assert.Equal(string.Empty, PhoneFormatter.NormalizeCountryCode(" "));
    }

    [Theory]
    [InlineData("+351 (912) 345-678", "351912345678")]
    [InlineData("abc", "")]
    [InlineData("", null)]
    public void CleanPhoneNumber_KeepsDigitsOnly(string input, string? expected)
        => Assert.Equal(expected, StringAndTextUtility.CleanPhoneNumber(input));
}
