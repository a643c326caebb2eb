using System;
using System.Collections.Generic;
using RealEstate.Shared.APIRequestModels.Common;

namespace RealEstate.Shared.APIRequestModels.Credito
{
    /// <summary>
    /// Does not derive from SearchRequest, so paging is its own Skip/Take pair. Every filter is
    /// nullable, and null means "not applied".
    /// </summary>
    public class CreditoSearchRequest
    {
        public string? SearchTerm { get; set; }
        public int? StatusId { get; set; }
        public int? WorkflowStageId { get; set; }
        public int? ProductTypeId { get; set; }
        public string? ConsultantId { get; set; }
        public string? ManagerId { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public string? ProcessNumber { get; set; }
        public long? ClientId { get; set; }
        public int? AgencyId { get; set; }
        /// <summary>
        /// IDs de status a excluir da query (ex: processos rejeitados ou vendidos.)
        /// Usado quando não todos os status estão seleccionados (evitar query pesada).
        /// </summary>
        public List<int>? ExcludeStatusIds { get; set; }
        /// <summary>
        /// Quando true, exclui processos cancelados (CancelledDate != null).
        /// Combinado com ExcludeStatusIds para aplicar AND em vez de OR nas exclusões.
        /// </summary>
        public bool? ExcludeCancelled { get; set; }
        /// <summary>
        /// Quando true, mostra apenas processos cancelados (CancelledDate != null).
        /// Usado quando todos os status estão seleccionados (mostra todos os cancelados).
        /// </summary>
        public bool? OnlyCancelled { get; set; }
        /// <summary>
        /// Defaults to the first 25 rows. No bounds are set here on Skip or Take.
        /// </summary>
        public int Skip { get; set; } = 0;
        public int Take { get; set; } = 25;
    }
}
