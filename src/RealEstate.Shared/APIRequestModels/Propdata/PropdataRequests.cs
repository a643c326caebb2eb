/*
 * Describes a property to create: CreatePropdataRequest nests field data, a list of characteristic
 * strings and image data made of a latitude and longitude position plus a Pov of heading and
 * pitch. Every nested object and list starts non-null.
 */
namespace RealEstate.Shared.APIRequestModels.Propdata
{
    public class CreatePropdataRequest
    {
        public FieldData Fields { get; set; } = new();
        public List<string> Characteristics { get; set; } = new();
        public ImageData Image { get; set; } = new();
    }

    public class FieldData
    {
        public string? Title { get; set; }
        public string? Address { get; set; }
        /// <summary>
        /// Non-nullable, so an omitted coordinate reads as 0 rather than null.
        /// </summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string? AssetType { get; set; }
        public string? Condition { get; set; }
        /// <summary>
        /// These areas, counts, year and floor stay null when not given.
        /// </summary>
        public int? GrossArea { get; set; }
        public int? UsefulArea { get; set; }
        public string? EnergyEfficiency { get; set; }
        public int? NumberOfRooms { get; set; }
        public int? NumberOfWcs { get; set; }
        public int? BuildingYear { get; set; }
        public int? FloorNumber { get; set; }
        public int? TerrainArea { get; set; }
    }

    public class ImageData
    {
        public ImagePosition Position { get; set; } = new();
        public ImagePov Pov { get; set; } = new();
    }

    public class ImagePosition
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }

    public class ImagePov
    {
        public int Heading { get; set; }
        public int Pitch { get; set; }
    }
}
