using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Development
{
    /// <summary>
    /// Request para atualizar tipologia de um empreendimento
    /// </summary>
    public class UpdateDevelopmentTypologyRequest
    {
        /// <summary>
        /// Name is the only required member. FeatureTypeIds and Photos start as empty lists, so
        /// omitting them sends none rather than null.
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Tipo de imóvel (Property.PropertyType) - Ex: Apartamento, Moradia, Lote
        /// </summary>
        public int? PropertyTypeId { get; set; }

        /// <summary>
        /// Subtipo de imóvel (Property.PropertySubType) - Ex: T1, T2, T3, Duplex, Triplex
        /// </summary>
        public int? PropertySubTypeId { get; set; }

        /// <summary>
        /// Número de quartos (Property.Bedrooms)
        /// </summary>
        public int? Bedrooms { get; set; }

        /// <summary>
        /// Número de casas de banho (Property.Bathrooms)
        /// </summary>
        public int? Bathrooms { get; set; }

        /// <summary>
        /// Área bruta construída (Property.Size)
        /// </summary>
        public decimal? BuiltArea { get; set; }

        /// <summary>
        /// Área útil/privativa (Property.UsefulArea)
        /// </summary>
        public decimal? UsableArea { get; set; }

        /// <summary>
        /// Área do terreno (Property.LandSize)
        /// </summary>
        public decimal? ExteriorArea { get; set; }

        /// <summary>
        /// Planta da tipologia (Property.ImageUrl)
        /// </summary>
        public string FloorPlanImageUrl { get; set; }

        /// <summary>
        /// Título do anúncio (Property.AdTitle)
        /// </summary>
        public string AdTitle { get; set; }

        /// <summary>
        /// Descrição do anúncio (Property.AdDescription)
        /// </summary>
        public string AdDescription { get; set; }

        /// <summary>
        /// Estado/Condição do imóvel (Property.PropertyConditionType)
        /// </summary>
        public int? PropertyConditionTypeId { get; set; }

        /// <summary>
        /// Classificação energética do imóvel (Property.EnergyRating)
        /// </summary>
        public string EnergyRating { get; set; }

        /// <summary>
        /// IDs dos tipos de características/features (Property.FeatureType) - Many-to-Many
        /// </summary>
        public List<int> FeatureTypeIds { get; set; } = new List<int>();

        /// <summary>
        /// Fotografias da tipologia (Property.Photos) - Lista de fotos sem descrição
        /// </summary>
        public List<DevelopmentTypologyPhotoRequest> Photos { get; set; } = new List<DevelopmentTypologyPhotoRequest>();
    }
}
