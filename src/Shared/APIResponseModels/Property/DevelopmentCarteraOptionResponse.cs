/*
 * Pairs a development id with a name that defaults to empty.
 */
namespace RealEstate.Shared.APIResponseModels.Property
{
    public class DevelopmentCarteraOptionResponse
    {
        public int DevelopmentId { get; set; }
        public string Name { get; set; } = string.Empty;
    }
}
