/*
 * Describes one unit of a development: reference, typology text, room counts, three areas, price,
 * status, floor plan, an optional contract property link, sort position, an optional typology id
 * and a floor label. Status and SortOrder are non-nullable ints, so they read 0 when unset, while
 * the optional fields stay null.
 */
namespace RealEstate.Shared.APIRequestModels.Development
{
    /// <summary>
    /// Modelo para unidades/frações dos empreendimentos
    /// </summary>
    public class UnitModel
    {
        public string Reference { get; set; }
        public string Typology { get; set; }
        public int? Bedrooms { get; set; }
        public int? Bathrooms { get; set; }
        public decimal? BuiltArea { get; set; }
        public decimal? UsableArea { get; set; }
        public decimal? ExteriorArea { get; set; }
        public decimal? Price { get; set; }
        public int Status { get; set; }
        public string FloorPlanImageUrl { get; set; }
        public string? ContractPropertyNumber { get; set; }
        public int? ContractPropertyId { get; set; }
        public int SortOrder { get; set; }
        public int? DevelopmentTypologyId { get; set; } // Relação com DevelopmentTypology (opcional)
        public string? Floor { get; set; } // Piso/Andar (ex: "0", "1", "cave")
    }
}
