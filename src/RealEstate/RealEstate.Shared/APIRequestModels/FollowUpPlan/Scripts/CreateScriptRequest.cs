/*
 * Carries a new script for the follow-up plan library: a validated subject, description, body,
 * language and author type, a publish flag, its ScriptType and an optional function type id.
 */
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.FollowUpPlan.Scripts;

public class CreateScriptRequest
{
    /// <summary>
    /// Subject is capped at 255 characters and Description at 500; Body is required but has no
    /// length cap.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(255, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "SubjectLimitCharacters")]
    public string? Subject { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(500, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "DescriptionLimitCharacters")]
    public string? Description { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    public string? Body { get; set; }

    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(5, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameLimitCharacters")]
    public string? Language { get; set; }

    public bool IsPublished { get; set; }

    /// <summary>
    /// AuthorType is required and limited to 20 characters.
    /// </summary>
    [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FieldRequired")]
    [StringLength(20, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameLimitCharacters")]
    public string? AuthorType { get; set; }

    /// <summary>
    /// Not nullable, so an omitted Type takes the enum's zero value.
    /// </summary>
    public ScriptType Type { get; set; }

    public int? FollowUpPlanFunctionTypeId { get; set; }
}
