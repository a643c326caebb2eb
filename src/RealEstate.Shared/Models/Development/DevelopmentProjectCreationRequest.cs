/*
 * Carries a development unit's listing content: texts, energy rating, optional type ids, ordered
 * photos and feature ids. Both lists start empty, so a new instance never exposes null
 * collections.
 */
namespace RealEstate.Shared.Models.Development
{
    public class DevelopmentUnitContentSnapshot
    {
        public string? AdTitle { get; set; }

        public string? AdDescription { get; set; }

        public string? EnergyRating { get; set; }

        public int? PropertyConditionTypeId { get; set; }

        public int? PropertyTypeId { get; set; }

        public int? PropertySubTypeId { get; set; }

        public List<DevelopmentUnitContentPhoto> Photos { get; set; } = new();

        public List<int> FeatureTypeIds { get; set; } = new();
    }

    public class DevelopmentUnitContentPhoto
    {
        public string? PhotoUrl { get; set; }

        /// <summary>
        /// Sets the photo's position; ordering is left to the consumer.
        /// </summary>
        public int SortOrder { get; set; }
    }
}
