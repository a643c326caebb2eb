using System.Reflection;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.Tests;

/// <summary>The Syncfusion string table answers from the embedded resource.</summary>
public class SfResourcesTests
{
    [Fact]
    public void DocumentedAndPlaceholderValues()
    {
        Assert.Equal("Hours", SfResources.Gantt_Hours);                  // "Looks up ... similar to Hours."
        Assert.Equal("Left Task Label", SfResources.Gantt_LeftTaskLabel);
        Assert.Equal("Create Link", SfResources.RichTextEditor_CreateLink); // undocumented: words of the key
    }

    [Fact]
    public void EveryPropertyOfEveryPieceHasAValue()
    {
        // Only public static string properties are counted.
        var props = typeof(SfResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
            .Where(p => p.PropertyType == typeof(string)).ToList();

        // More than 1800 entries, each non-empty, guards against a truncated or unreadable
        // resource.
        Assert.True(props.Count > 1800);
        Assert.Empty(props.Where(p => string.IsNullOrEmpty((string?)p.GetValue(null))).Select(p => p.Name));
    }
}
