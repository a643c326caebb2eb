/*
 * Carries the data for creating a follow-up plan: a validated name, description and language,
 * publishing and ownership fields, ten boolean flags, and the contact points to create in Detail,
 * each a CreateFollowUpPlanDetailRequest.
 */
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Plans;

public class CreateFollowUpPlanRequest
{
    /// <summary>
    /// Required rejects a null, empty or whitespace-only name, and StringLength caps it at 200
    /// characters, so a 201-character name fails with the resource message.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(200, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FollowUpPlanNameLimitCharacters")]
    public string? FollowUpPlanName { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(500, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "DescriptionLimitCharacters")]
    public string? Description { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(5, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameLimitCharacters")]
    public string? Language { get; set; }

    public bool IsPublished { get; set; }
    public string? AuthorType { get; set; }
    /// <summary>
    /// An omitted value arrives as 1 rather than 0, because the initializer runs before binding.
    /// </summary>
    public int FollowUpPlanTypeId { get; set; } = 1;
    public int? CompanyGroupId { get; set; }
    public bool Fans { get; set; }
    public bool Followers { get; set; }
    public bool Friends { get; set; }
    public bool People { get; set; }
    public bool Haters { get; set; }
    public bool New { get; set; }
    public bool Cold { get; set; }
    public bool Incubation { get; set; }
    public bool Hot { get; set; }
    public bool Closed { get; set; }

    /// <summary>
    /// Lista de detalles (puntos de contacto) a crear
    /// </summary>
    public List<CreateFollowUpPlanDetailRequest> Detail { get; set; } = new();
}
