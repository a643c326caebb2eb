using System;

namespace RealEstate.Shared.APIRequestModels.Credito
{
    /// <summary>
    /// Numeric, id and date fields are nullable, so null can mark "not sent". The status strings
    /// carry the lowercase values listed beside them.
    /// </summary>
    public class UpdateCreditoRequest
    {
        public long? ClientId { get; set; }
        public string ConsultantId { get; set; } // Consultor
        public string ManagerId { get; set; } // Gestor
        public int? ProductTypeId { get; set; }
        public decimal? RequestedAmount { get; set; }
        public decimal? ApprovedAmount { get; set; }
        public string Purpose { get; set; }
        public int? StatusId { get; set; }
        public DateTime ? FollowUpDate { get; set; }
        public DateTime? CancelledDate { get; set; }
        public string? CancellationReason { get; set; }
        public string ContactoStatus { get; set; } // 'unchecked', 'ok', 'nok'
        public string ViabilidadeStatus { get; set; } // 'unchecked', 'ok', 'em_estudo', 'nok'
        public string DecisaoStatus { get; set; } // 'unchecked', 'ok', 'nok'
        public string DocumentosStatus { get; set; } // 'unchecked', 'ok', 'em_falta', 'complementar'
        public string OfficeNotes { get; set; }
        public string BankName { get; set; }
        public DateTime? BankSubmissionDate { get; set; }
        public string BankStatus { get; set; } // 'unchecked', 'ok', 'nok'
        public string BankDecision { get; set; } // 'unchecked', 'aprovado', 'condicionado', 'recusado'
        public string BankNotes { get; set; }
        public string AppraisalStatus { get; set; } // 'unchecked', 'pending', 'scheduled', 'completed', 'cancelled'
        public DateTime? AppraisalDate { get; set; }
        public decimal? AppraisalValue { get; set; }
        /// <summary>
        /// Three-state field: null, false and true are distinct, mirroring "unchecked", "nok" and
        /// "ok" in the string statuses.
        /// </summary>
        public bool? EscrituraScheduled { get; set; } // Data definida: null = unchecked, false = false (nok), true = true (ok)
        public DateTime? EscrituraDate { get; set; }
        /// <summary>
        /// Free text, kept separate from EscrituraDate.
        /// </summary>
        public string EscrituraTime { get; set; }
        public string EscrituraLocation { get; set; }
        public string EscrituraAddress { get; set; } // Notário/Conservatória
        public bool? EscrituraCompleted { get; set; } // Efetuado: null = unchecked, false = false (nok), true = true (ok)
        public string GeneralNotes { get; set; }
    }
}
