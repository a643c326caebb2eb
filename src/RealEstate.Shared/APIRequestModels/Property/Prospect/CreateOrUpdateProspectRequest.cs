/*
 * Carries a prospect property to create or update: ids, business type, agency, user, status,
 * contact id, price, nested property details and a new contact block.
 */
using Microsoft.Extensions.Options;
using RealEstate.Shared.APIRequestModels.ProspectClients;
using RealEstate.Shared.Resources;
using System.ComponentModel.DataAnnotations;

namespace RealEstate.Shared.APIRequestModels.Property.Prospect
{
    public class CreateOrUpdateProspectRequest
    {
        public int? ProspectPropertyId { get; set; }

        /// <summary>
        /// Nullable with Required, so a missing value fails validation instead of passing as 0; the
        /// message comes from the FieldRequired resource.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int? BusinessTypeId { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public int? AgencyId { get; set; }

        [Required(ErrorMessageResourceType = typeof(ErrorMessages), ErrorMessageResourceName = nameof(ErrorMessages.FieldRequired))]
        public string UserId { get; set; }

        public int? ProspectStatusTypeId { get; set; }

        public long? ContactId { get; set; }

        public decimal? Price { get; set; }

        /// <summary>
        /// Asks for PropertyDetails' own annotated members to be validated too, where the validator
        /// honours this attribute.
        /// </summary>
        [ValidateObjectMembers]
        public PropertyRequest PropertyDetails { get; set; } = new PropertyRequest();

        public CreateNewContactRequest Contact { get; set; } = new CreateNewContactRequest();
    }
}
