/*
 * Describes one Idealista new-build listing row keyed by a long ad code. Every other field is
 * nullable. Price is held as a string rather than a number, while SquareMeters is a nullable
 * decimal.
 */
namespace RealEstate.Shared.APIResponseModels.IdealistaNewBuild
{
    public class IdealistaNewBuildListItemResponse
    {
        public long AdCode { get; set; }
        public string? Reference { get; set; }
        public string? Development { get; set; }
        public string? PropertyType { get; set; }
        public string? Floor { get; set; }
        public string? StreetName { get; set; }
        public string? Price { get; set; }
        public decimal? SquareMeters { get; set; }
    }
}
