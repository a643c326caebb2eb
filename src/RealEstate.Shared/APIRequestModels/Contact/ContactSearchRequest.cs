using RealEstate.Shared.APIRequestModels.Common;
using System;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class ContactSearchRequest:SearchRequest
    {
       
        /// <summary>
        /// These flags bind as false when omitted, so unlike the nullable filters below they cannot
        /// express "unset".
        /// </summary>
        public bool Unclassified { get; set; }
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
        /// These int filters bind as 0 when omitted.
        /// </summary>
        public int ContactTypeId { get; set; }
        public int ContactSourceTypeId { get; set; }
        public int KnowsUsById { get; set; }
        public int ContactCategoryTypeId { get; set; }
        public long? ContactId { get; set; } // Procurar por ContactId específico
        public DateTime? CreateStartDate { get; set; }
        public DateTime? CreateEndDate { get; set; }
        public DateTime? UpdateStartDate { get; set; }
        public DateTime? UpdateEndDate { get; set; }
        public string ProvinceName { get; set; }
        public bool? HasFollowUpPlan { get; set; }
        public bool? HasActivity { get; set; }

        /// <summary>
        /// Filtro para contactos favoritos (IsFavorite == true no banco de dados).
        /// null = não aplicar filtro, true = apenas favoritos, false = apenas não favoritos.
        /// </summary>
        public bool? IsFavorite { get; set; }

        /// <summary>
        /// Referência do imóvel para filtrar contactos.
        /// Aceita referências internas (PTC00123) ou externas (CONNECTOR-F002).
        /// Apenas uma referência por vez é aceite.
        /// </summary>
        public string? PropertyReference { get; set; }

        public int? AgencyId { get; set; } // ID da agência para filtrar

        public string? UserId { get; set; }

        /// <summary>
        /// Overrides the base SearchRequest sort to newest CreatedDate first, unless the caller
        /// sets OrderBy or Order.
        /// </summary>
        public ContactSearchRequest()
        {
            OrderBy = "CreatedDate"; // Default
            Order = "DESC"; // Default
        }
    }
}
