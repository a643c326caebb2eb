using System;

namespace RealEstate.Shared.APIResponseModels.Reconciliation;

public class ReconciliationBatchResponse
{
    /// <summary>
    /// Separate counts per outcome; no total is kept, so sum them when one is needed.
    /// </summary>
    public int Processed { get; set; }
    public int SkippedClosedMonth { get; set; }
    public int Failed { get; set; }
    /// <summary>Id do lote materializado deste disparo (NULL en run sin contratos/filtros).</summary>
    public Guid? BatchId { get; set; }
}
