/*
 * Maps a property type label in Portuguese or Spanish to a scoring profile. The label is
 * lower-cased but not trimmed, so it must otherwise match exactly, accents included: "Escritorio"
 * without an accent or " casa" with a leading space falls to the Residential default, as do null
 * and blank labels.
 */
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.Helpers
{
    public static class Scoring
    {
        public static PropertyScoringProfile GetScoringProfileByPropertyTypeName(string? propertyTypeName)
        {
            return string.IsNullOrWhiteSpace(propertyTypeName)
                ? PropertyScoringProfile.Residential
                : propertyTypeName.ToLowerInvariant() switch
            {
                "apartamento" or "casa ou moradia" => PropertyScoringProfile.Residential,
                "escritório" or "espaço comercial ou armazém" => PropertyScoringProfile.Commercial,
                "garagem" => PropertyScoringProfile.Garage,
                "arrecadação" => PropertyScoringProfile.Storage,
                "terreno" => PropertyScoringProfile.Land,
                "prédio" => PropertyScoringProfile.Building,
                "nova construção" => PropertyScoringProfile.NewBuild,
                "vivienda" => PropertyScoringProfile.Residential,
                "comercial" => PropertyScoringProfile.Commercial,
                "garaje" => PropertyScoringProfile.Garage,
                "trastero" => PropertyScoringProfile.Storage,
                "suelo" => PropertyScoringProfile.Land,
                "edificio" => PropertyScoringProfile.Building,
                _ => PropertyScoringProfile.Residential
            };
        }
    }
}
