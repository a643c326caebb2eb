namespace RealEstate.Shared.APIRequestModels.Development
{
    /// <summary>
    /// Request para atualizar unidade/fração de um empreendimento
    /// </summary>
    public class UpdateDevelopmentUnitRequest
    {
        /// <summary>
        /// Same fields as UnitModel plus IsVisibleOnSite and Content. IsVisibleOnSite defaults to
        /// false, so a body without it marks the unit as not visible on the site.
        /// </summary>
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
        
        /// <summary>
        /// Controla se a unidade é visível no portal de empreendimentos do site (WordPress).
        /// </summary>
        public bool IsVisibleOnSite { get; set; } = false;
        
        /// <summary>
        /// Conteúdo/descrição da unidade (sobrescreve a descrição da tipologia no CRM para tracking de mudanças de preço/conteúdo).
        /// </summary>
        public string? Content { get; set; }
    }
}
