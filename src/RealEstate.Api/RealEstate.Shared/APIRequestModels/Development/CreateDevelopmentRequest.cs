/*
 * Carries the fields needed to create a development, with Portuguese validation messages on the
 * name, slug and agent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.APIRequestModels.Address;

namespace RealEstate.Shared.APIRequestModels.Development
{
    public class CreateDevelopmentRequest
    {
        public int? DevelopmentTemplateId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so Name and Slug
        /// must hold text.
        /// </summary>
        [Required(ErrorMessage = "O nome é obrigatório.")]
        public string Name { get; set; }

        [Required(ErrorMessage = "O slug é obrigatório.")]
        public string Slug { get; set; }

        public string? Location { get; set; }
        /// <summary>
        /// Latitude and Longitude are separate nullable values, so either may be sent without the
        /// other.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public UpdateAddressRequest? Address { get; set; }

        /// <summary>
        /// StatusType is non-nullable, so an omitted value arrives as 0 rather than failing
        /// validation.
        /// </summary>
        public int StatusType { get; set; }
        public decimal? MinPrice { get; set; }
        public int? TotalUnits { get; set; }
        public DateTime? CompletionDate { get; set; }

        public string? Content { get; set; }
        public string? HeroImageUrl { get; set; }
        /// <summary>
        /// A request that omits this flag leaves the development unpublished.
        /// </summary>
        public bool IsPublished { get; set; } = false;

        public string? SeoTitle { get; set; }
        public string? SeoDescription { get; set; }
        public string? MetaPixelCode { get; set; }
        public int? AgencyId { get; set; }
        public string? ContactEmails { get; set; }
        public long? ContactId { get; set; }
        /// <summary>UserId do consultor/comercial responsável.</summary>
        [Required(ErrorMessage = "O consultor é obrigatório.")]
        public string? AgentUserId { get; set; }
    }
}
