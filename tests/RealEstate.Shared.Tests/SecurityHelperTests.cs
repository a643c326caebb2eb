using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Password generation guarantees (length and one of each character class).</summary>
public class SecurityHelperTests
{
    private const string Symbols = "!@#$%^&*()_-+=<>?";

    /// <summary>
    /// 4 is the smallest accepted length: one character for each of the four classes.
    /// </summary>
    [Theory]
    [InlineData(4)]
    [InlineData(12)]
    [InlineData(40)]
    public void GeneratePassword_HasLengthAndEveryClass(int length)
    {
        var password = SecurityHelper.GeneratePassword(length);

        Assert.Equal(length, password.Length);
        Assert.Contains(password, char.IsAsciiLetterUpper);
        Assert.Contains(password, char.IsAsciiLetterLower);
        Assert.Contains(password, char.IsAsciiDigit);
        Assert.Contains(password, c => Symbols.Contains(c));
        Assert.All(password, c => Assert.True(char.IsAsciiLetterOrDigit(c) || Symbols.Contains(c)));
    }

    [Fact]
    public void GeneratePassword_UsesOnlyGivenAlphabets_AndDefaultsTo12()
    {
        // Each alphabet has one character and each must appear, so the eight characters use
        // exactly four distinct values.
        var password = SecurityHelper.GeneratePassword(8, "A", "b", "1", "#");
        Assert.All(password, c => Assert.Contains(c, "Ab1#"));
        Assert.Equal(4, password.Distinct().Count());
        Assert.Equal(12, SecurityHelper.GeneratePassword().Length);
    }

    [Fact]
    public void GeneratePassword_RejectsLengthBelowFour()
        => Assert.Throws<ArgumentOutOfRangeException>(() => SecurityHelper.GeneratePassword(3));
}
