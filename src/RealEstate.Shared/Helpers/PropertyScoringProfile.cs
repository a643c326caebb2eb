namespace RealEstate.Shared.Enums;

/// <summary>
/// Profiles de scoring — agrupam PropertyType em famílias canónicas.
/// </summary>
public enum PropertyScoringProfile
{
    /// <summary>
    /// Explicit values from 0, so an unset profile reads as Residential.
    /// </summary>
    Residential = 0,
    Commercial = 1,
    Garage = 2,
    Storage = 3,
    Land = 4,
    Building = 5,
    NewBuild = 6
}
