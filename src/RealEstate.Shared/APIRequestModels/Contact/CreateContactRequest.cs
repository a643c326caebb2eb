/*
 * Request body for creating a contact, checked by data annotations plus an IValidatableObject rule
 * that needs a phone or an email. FirstName is required and capped at 100 characters, LastName and
 * Phone are capped at 100, and Email must match a simple address pattern when given.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class CreateContactRequest : IValidatableObject
    {       
        public string UserId { get; set; }

        // Flag para indicar se é empresa (sem campos pessoais)
        public bool IsBusiness { get; set; } = false;

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameRequired")]
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "FirstNameLimitCharacters")]
        public string FirstName { get; set; }
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LastNameLimitCharacters")]
        public string LastName { get; set; }
        // País do telemóvel (prefixo, ex: 351) - mesmo padrão que WhatsappCountryCode
        public string PhoneCountryCode { get; set; }
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "PhoneLimitCharacters")]
        public string Phone { get; set; }
        [RegularExpression(@"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}$", ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "EmailInvalid")]
        public string? Email { get; set; }
        public int AgencyId { get; set; }
        public int? KnowUsById { get; set; } // Como/por que meio nos conheceu

        public bool AgentConsentForAccess { get; set; } = false;
        public bool AgentConsentLocked { get; set; } = false;

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            string genericError = ErrorMessages.ResourceManager.GetString("AtLeastOneFieldError");
            
            // Validar se pelo menos um dos campos está preenchido
            if (string.IsNullOrWhiteSpace(Phone) && string.IsNullOrWhiteSpace(Email))
            {
                // Raised when Phone and Email are both null, empty or whitespace, so "  " as the
                // phone with no email fails; listing both members attaches the message to each
                // field.
                yield return new ValidationResult(
                    genericError,
                    new[] { nameof(Phone), nameof(Email) });
            }
        }
    }
}
