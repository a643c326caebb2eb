/*
 * Request body for updating a contact's full record, found by ContactId. It covers personal,
 * identity, employment, business, social-media and ownership fields, plus a nested address. Data
 * annotations cap text lengths: 100 characters for names, phone and job fields, 20 for fiscal and
 * identification numbers, and 1000 for social fields and Whatsapp. Validate adds the rule that
 * Phone or Email must hold non-whitespace text. Most lookup and detail fields are nullable ints,
 * dates or strings, so an unset value stays null rather than zero.
 */
using RealEstate.Shared.APIRequestModels.Address;
using RealEstate.Shared.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class UpdateContactRequest : IValidatableObject
    {
        /// <summary>
        /// Identifies the contact to update; it has no validation attribute, so zero passes model
        /// validation.
        /// </summary>
        public long ContactId { get; set; }
        // Flag para indicar se é empresa
        public bool IsBusiness { get; set; }
        /// <summary>
        /// Required even when IsBusiness is true; by default Required also rejects empty and
        /// whitespace-only strings.
        /// </summary>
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
        public string Photo { get; set; }
        public int? ContactCategoryTypeId { get; set; }//Fan Follower etc
        public int? ContactTypeId { get; set; }//Interessado, Vendedor, Comprador etc
        public int? ContactAffinityTypeId { get; set; }//Conhecido etc
        public int? ContactSourceTypeId { get; set; }//Facebook etc
        public int? KnowsUsById { get; set; }
        public int? GenderTypeId { get; set; }//Masculino, Feminino etc
        public DateOnly? DateOfBirth { get; set; }//Data de nascimento
        public string? PlaceOfBirth { get; set; }//Naturalidade
        public long? NaturalCountryId { get; set; }
        public long? ResidenceCountryId { get; set; }
        public string? ResidenceOwnership { get; set; }//"Alugada" ou "Própria"
        public int? MaritalStatusTypeId { get; set; }//Solteiro, Casado etc
        public bool? MaritalSeparationOfAssets { get; set; }//Se True é "Separado de Bens"
        /// <summary>
        /// LimitCharacters is the shared message key for the generic length caps in this class: 100
        /// here, and 20 or 1000 further down.
        /// </summary>
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string Profession { get; set; }//Tecnico de higiene etc
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string Company { get; set; }
        [StringLength(100, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string JobTitle { get; set; }
        public int? JobStatusTypeId { get; set; } // Estado laboral
        public int? ProfessionTypeId { get; set; } // Profissão (tabela com grupos de CAE)
        public DateTime? CurrentJobStartDate { get; set; } // Data desde que trabalha
        public long? AddressId { get; set; }
        public string? Note { get; set; }
        /// <summary>
        /// Capped at 20 characters, the same as IdentificationNumber.
        /// </summary>
        [StringLength(20, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? FiscalIdNumber { get; set; }//NIF
        [StringLength(20, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? IdentificationNumber { get; set; }
        public DateTime? IdentificationIssueDate { get; set; }
        public DateTime? IdentificationExpirationDate { get; set; }
        public int? IdentificationDocumentTypeId { get; set; }

        /// <summary>Endereço.</summary>
        public UpdateAddressRequest Address { get; set; } = new UpdateAddressRequest();

        // Campos para empresas
        /// <summary>Capital social (apenas para empresas)</summary>
        public decimal? BusinessShareCapital { get; set; }
        /// <summary>Conservatória do registo (apenas para empresas)</summary>
        public string? BusinessRegistryOffice { get; set; }
        /// <summary>Código de atividade económica CAE (apenas para empresas)</summary>
        public string? BusinessEconomicActivityCode { get; set; }

        /// <summary>
        /// Each social field and Whatsapp is capped at 1000 characters; the WhatsApp prefix goes
        /// separately in WhatsappCountryCode, which has no length cap.
        /// </summary>
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? Facebook { get; set; }
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? Instagram { get; set; }
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? Linkedin { get; set; }
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? Whatsapp { get; set; }
        // País do WhatsApp (prefixo, ex: 351) - mesmo padrão que PhoneCountryCode
        public string? WhatsappCountryCode { get; set; }
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? X { get; set; }
        [StringLength(1000, ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = "LimitCharacters")]
        public string? TikTok { get; set; }
        public string? UserId { get; set; }
        public string? UserFullName { get; set; } // Para validar se userId foi preenchido corretamente
        public int AgencyId { get; set; }
        public long? ReferredByContactId { get; set; }
        public string? ReferredByContactIdName { get; set; } // Para exibição/autocomplete

        /// <summary>
        /// Starts as an empty list, so readers need no null check unless a caller assigns null.
        /// </summary>
        public List<string> PropertyReferences { get; set; } = new List<string>();
        /// <summary>
        /// Both consent flags are false when not sent.
        /// </summary>
        public bool AgentConsentForAccess { get; set; } = false;
        public bool AgentConsentLocked { get; set; } = false;

        /// <summary>
        /// Yields at most one error: when Phone and Email are both null, empty or whitespace, one
        /// generic message is attached to both members. Only Phone and Email count here, so a
        /// contact with only a Whatsapp number fails.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // The message is looked up before the check, so it loads even when nothing fails;
            // ResourceManager returns null for an unknown key.
            string genericError = ErrorMessages.ResourceManager.GetString("AtLeastOneFieldError");

            // Validar se pelo menos um dos campos está preenchido
            if (string.IsNullOrWhiteSpace(Phone) && string.IsNullOrWhiteSpace(Email))
            {
                yield return new ValidationResult(
                    genericError,
                    new[] { nameof(Phone), nameof(Email) });
            }
        }
    }
}
