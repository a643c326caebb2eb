/*
 * Describes one property's location, type, condition, areas, room counts, floor, building year,
 * energy rating and characteristics, for a request that predicts from these values.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyFeaturesRequest
{
    public string Address { get; set; } = string.Empty;
    public double Latitude { get; set; }
    public double Longitude { get; set; }

    // These values will be sent to Openai to get the prediction.
    public string AssetType { get; set; }
    public string Condition { get; set; }
    public double GrossArea { get; set; }
    public int? UsefulArea { get; set; }
    public int NumberOfRooms { get; set; }
    public int? NumberOfBathrooms { get; set; }
    public int? Floor { get; set; }
    public int? BuildingYear { get; set; }
    public int? TerrainArea { get; set; }
    /// <summary>
    /// EnergyEfficiency, Characteristics, AssetType and Condition have no initializer, so they are
    /// null until assigned. Address is different and starts as an empty string.
    /// </summary>
    public string EnergyEfficiency { get; set; }
    public List<string> Characteristics { get; set; }
}
