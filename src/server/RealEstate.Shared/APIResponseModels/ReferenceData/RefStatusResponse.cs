/*
 * Carries one reference status: a numeric id plus optional name and badge class.
 */
namespace RealEstate.Shared.APIResponseModels.ReferenceData
{
    public class RefStatusResponse
    {
        public int StatusId { get; set; }

        public string? Name { get; set; }

        public string? BadgeClass { get; set; }
    }
}
