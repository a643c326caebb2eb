/*
 * Represents one entry in an activity list. Every field is nullable, so a sparse record can be
 * represented without defaults. NumberOfRooms is text rather than a number, while the areas and
 * price are decimals.
 */
namespace RealEstate.Shared.APIResponseModels.Propdata
{
    public class PropdataActivityListItemResponse
    {
        public string? Id { get; set; }

        public DateTime? Date { get; set; }

        public string? Status { get; set; }

        public string? Address { get; set; }

        public string? AssetType { get; set; }

        public string? Condition { get; set; }

        public string? Country { get; set; }

        public string? Image { get; set; }

        public decimal? GrossArea { get; set; }
        public decimal? UsefulArea { get; set; }

        public decimal? TerrainArea { get; set; }

        public string? NumberOfRooms { get; set; }

        public decimal? Price { get; set; }
    }
}
