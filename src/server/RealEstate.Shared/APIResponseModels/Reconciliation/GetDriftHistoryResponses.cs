namespace RealEstate.Shared.APIResponseModels.Reconciliation;

/// <summary>
/// Historial de escaneos de descuadre (tabla de la UI). Cada entrada es un
/// disparador independiente, no un periodo.
/// </summary>
public class DriftHistoryResponse
{
    public List<DriftHistoryEntryResponse> Entries { get; set; } = new();
}

/// <summary>
/// Shares IDriftScopeIdentity with DriftScopeResponse, so scope-resolving code can take either
/// type. IsClosedMonth exists only on history entries.
/// </summary>
public class DriftHistoryEntryResponse : IDriftScopeIdentity
{
    public DateTime ScanDate { get; set; }
    public string? ScanBy { get; set; }

    // Identidad del ámbito descuadrado (IDriftScopeIdentity).
    public bool IsAgency { get; set; }
    public int ParticipantId { get; set; }
    public int Year { get; set; }
    public int Month { get; set; }
    public bool IsClosedMonth { get; set; }

    /// <summary>Representación de texto del disparador, mientras la UI del
    /// historial siga consumiéndola como antes de los campos estructurados.</summary>
    public string Kind { get; set; } = "";

    // Campos presentacionales del ámbito (_resolveScopeLabel).
    public string? AgencyTypeName { get; set; }
    public string? AgencyName { get; set; }
    public string? ContractNumberPrefix { get; set; }
    public string? AgentAliasName { get; set; }

    /// <summary>
    /// Column names are stable keys that the frontend translates, as in scan responses.
    /// </summary>
    public List<DriftColumnResponse> Columns { get; set; } = new();
}
