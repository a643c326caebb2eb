/*
 * Pins down how JsonUtility inspects JSON strings. Validity needs an object at the root, and the
 * root-field helpers give false or null on unparsable input instead of throwing. Error-message
 * guessing takes only a "message" field and otherwise returns the input unchanged. Inspection
 * serialization leaves out default values and indents its output.
 */
using System.Text.Json;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>JSON inspection helpers.</summary>
public class JsonUtilityTests
{
    [Theory]
    [InlineData("{\"status\":\"OK\"}", true)]
    [InlineData("[1,2]", false)]        // only objects count as valid
    [InlineData("not json", false)]
    public void IsJsonValid(string json, bool expected) => Assert.Equal(expected, JsonUtility.IsJsonValid(json));

    [Fact]
    public void RootFields_ValueCheckAndExtraction()
    {
        const string json = "{\"status\":\"OK\",\"token\":\"xyz\"}";
        Assert.True(JsonUtility.ValueExistsInRootField(json, "status", "ok"));      // case-insensitive
        Assert.False(JsonUtility.ValueExistsInRootField(json, "missing", "ok"));
        // Input that cannot be parsed gives false instead of throwing.
        Assert.False(JsonUtility.ValueExistsInRootField("oops", "status", "ok"));
        Assert.Equal("xyz", JsonUtility.ExtractRootFieldFromJson(json, "token"));
        Assert.Equal(json, JsonUtility.ExtractRootFieldFromJson(json, "missing"));  // falls back to the whole input
        // Unparsable input gives null. That differs from a missing field on valid JSON, which
        // returns the input.
        Assert.Null(JsonUtility.ExtractRootFieldFromJson("oops", "token"));
    }

    [Theory]
    [InlineData("{\"message\":\"Boom\",\"code\":1}", "Boom")]
    [InlineData("{\"error\":\"x\"}", "{\"error\":\"x\"}")]
    [InlineData("Gateway timeout", "Gateway timeout")]
    public void GuessErrorMessage(string input, string expected) => Assert.Equal(expected, JsonUtility.GuessErrorMessage(input));

    [Fact]
    public void SerializeToInspect_SkipsDefaultsAndIndents()
    {
        // Count 0 and Note null are both default values, so neither shows up in the serialized
        // text.
        var value = new { Name = "x", Count = 0, Note = (string?)null };
        var pascal = JsonUtility.SerializeToInspect(value);
        Assert.Contains("\"Name\": \"x\"", pascal);
        Assert.DoesNotContain("Count", pascal);
        Assert.DoesNotContain("Note", pascal);
        Assert.Contains(Environment.NewLine, pascal);
        // Passing a naming policy turns property names into camelCase.
        Assert.Contains("\"name\": \"x\"", JsonUtility.SerializeToInspect(value, JsonNamingPolicy.CamelCase));
    }
}
