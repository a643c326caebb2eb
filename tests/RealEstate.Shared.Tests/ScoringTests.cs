using RealEstate.Shared.Enums;
using RealEstate.Shared.Helpers;

namespace RealEstate.Shared.Tests;

/// <summary>Scoring profile by property type name (pt and es names).</summary>
public class ScoringTests
{
    /// <summary>
    /// Portuguese and Spanish names are both covered, and case is ignored, as ESCRITÓRIO shows.
    /// Unknown names and null fall back to Residential.
    /// </summary>
    [Theory]
    [InlineData("Apartamento", PropertyScoringProfile.Residential)]
    [InlineData("ESCRITÓRIO", PropertyScoringProfile.Commercial)]
    [InlineData("Garagem", PropertyScoringProfile.Garage)]
    [InlineData("Arrecadação", PropertyScoringProfile.Storage)]
    [InlineData("Terreno", PropertyScoringProfile.Land)]
    [InlineData("Prédio", PropertyScoringProfile.Building)]
    [InlineData("Nova construção", PropertyScoringProfile.NewBuild)]
    [InlineData("Comercial", PropertyScoringProfile.Commercial)]
    [InlineData("Garaje", PropertyScoringProfile.Garage)]
    [InlineData("Trastero", PropertyScoringProfile.Storage)]
    [InlineData("Suelo", PropertyScoringProfile.Land)]
    [InlineData("Edificio", PropertyScoringProfile.Building)]
    [InlineData("Castle", PropertyScoringProfile.Residential)]   // unknown type
    [InlineData(null, PropertyScoringProfile.Residential)]
    public void GetScoringProfileByPropertyTypeName(string? name, PropertyScoringProfile expected)
        => Assert.Equal(expected, Scoring.GetScoringProfileByPropertyTypeName(name));
}
