using System;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.APIRequestModels.Address;

namespace RealEstate.Shared.APIRequestModels.Development
{
    /// <summary>
    /// Request para atualizar empreendimento
    /// </summary>
    public class UpdateDevelopmentRequest
    {
        public int? DevelopmentTemplateId { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
        /// <summary>
        /// Free-text location kept alongside the structured Address and the coordinates.
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// Latitude em decimal (ex: 38.736946)
        /// </summary>
        public double? Latitude { get; set; }

        /// <summary>
        /// Longitude em decimal (ex: -9.142685)
        /// </summary>
        public double? Longitude { get; set; }

        /// <summary>
        /// Endereço completo (tabela PropertyAddress)
        /// </summary>
        public UpdateAddressRequest? Address { get; set; }

        /// <summary>
        /// StatusType is non-nullable and binds as 0 when omitted.
        /// </summary>
        public int StatusType { get; set; }
        public decimal? MinPrice { get; set; }
        public int? TotalUnits { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string Content { get; set; } // Descrição do empreendimento
        public string HeroImageUrl { get; set; } // Imagem principal/hero do desenvolvimento
        public bool IsPublished { get; set; }
        public string SeoTitle { get; set; } // SEO Title
        public string SeoDescription { get; set; } // SEO Description
        public string MetaPixelCode { get; set; } // Meta Pixel (Facebook)

        public int? AgencyId { get; set; }
        /// <summary>
        /// This is the only Required check on the class. Its message is a fixed Portuguese string
        /// rather than a resource lookup.
        /// </summary>
        [Required(ErrorMessage = "O consultor é obrigatório.")]
        public string AgentUserId { get; set; } // ID do consultor selecionado
        
        /// <summary>
        /// Email(s) para receber notificações de leads. Apenas para obra e projeto.
        /// Formato: email simples ou JSON array ["email1","email2"].
        /// </summary>
        public string ContactEmails { get; set; }
        
        /// <summary>
        /// ID da agência/ligação WhatsApp para receber leads do site. Usado apenas quando status é construção ou projeto.
        /// </summary>
        public long? ContactId { get; set; }
    }
}
