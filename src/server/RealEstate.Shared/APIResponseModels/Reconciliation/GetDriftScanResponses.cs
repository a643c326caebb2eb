using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.Reconciliation;

/// <summary>
/// Respuesta estructurada de un escaneo de descuadre. Antes se devolvía un
/// <c>List&lt;string&gt;</c> ya formateado para mostrarse, parseado de nuevo
/// byte a byte por el navegador para volver a renderizarse como tablas y
/// columnas por empalme de <c>string[]</c> sobre texto traducido plano.
/// Ahora lleva los números ya calculados (segregados en los dos bloques que
/// la UI renderiza aparte), los nombres de columna como claves estables en
/// lugar de texto traducido a mano, y los identificadores separados del
/// texto — el frontend traduce cada clave a su idioma y compone la oración
/// completa de fecha, ámbito y basura al pintar.
/// </summary>
public class DriftScanResponse
{
    /// <summary>
    /// These counts are set independently of the lists below. Nothing here keeps them equal to
    /// Open.Count and Closed.Count.
    /// </summary>
    public int OpenCount { get; set; }
    public int ClosedCount { get; set; }
    // Se seriaban en orden reflectivo (alfabético: "Closed" antes que "Open")
    // y el componente mapeaba en orden inverso, así que contratos abiertos
    // terminaban pintados como cerrados y viceversa. Se fijan explícitos.
    [JsonPropertyOrder(0)]
    public List<DriftScopeResponse> Open { get; set; } = new();
    /// <summary>
    /// Properties without the attribute default to order 0. The counts and Open therefore stay in
    /// declaration order, and Closed, at order 1, is always written last.
    /// </summary>
    [JsonPropertyOrder(1)]
    public List<DriftScopeResponse> Closed { get; set; } = new();
}

/// <summary>
/// Un bloque del escaneo: un periodo abierto o un mes cerrado, con el ámbito
/// del que viene. <see cref="IsAgency"/> y <see cref="ParticipantId"/>
/// identifican el ancla sin texto: el frontend elige el verbo del título y
/// construye la dirección del enlace según el ámbito y el estado del mes
/// solo con estos valores — sin nombres de columna iguales con el signo
/// invertido ni substring match entre ellos, que era la raíz del bug de
/// anclas. <see cref="Year"/> y <see cref="Month"/> llegan siempre; mes 0
/// significa ámbito anual.
/// </summary>
public class DriftScopeResponse : IDriftScopeIdentity
{
    // Identidad del ámbito descuadrado (IDriftScopeIdentity).
    public bool IsAgency { get; set; }
    public int ParticipantId { get; set; }
    public int Year { get; set; }
    public int Month { get; set; }

    /// <summary>Representación de texto del ámbito, mientras los consumidores
    /// que todavía lo leen — la tabla del historial y su tipado de respuesta —
    /// sigan recibiéndola.</summary>
    public string Kind { get; set; } = "";

    // Campos presentacionales del ámbito, poblados en vuelo por el servicio
    // que envuelve el escaneo base (_resolveScopeLabel) — no se estampan en
    // el entry.
    public string? AgencyTypeName { get; set; }
    public string? AgencyName { get; set; }
    public string? ContractNumberPrefix { get; set; }
    public string? AgentAliasName { get; set; }

    /// <summary>
    /// A contract can have a null ProspectPropertyId, and the anchor should not depend on it.
    /// </summary>
    public List<DriftContractResponse> Contracts { get; set; } = new();
    public List<DriftContractResponse> DeletedContracts { get; set; } = new();
    /// <summary>
    /// Cash flows go in a separate list with their own id. Each entry can be marked transactional
    /// or manual.
    /// </summary>
    public List<DriftCashFlowResponse> Unlinked { get; set; } = new();
    public List<DriftColumnResponse> Columns { get; set; } = new();
}

public class DriftCashFlowResponse
{
    public int CashFlowId { get; set; }
    public string? Description { get; set; }
    public string? EntityName { get; set; }
    /// <summary>
    /// Decimal keeps monetary amounts exact, which avoids the binary rounding a float or double
    /// would add to sums.
    /// </summary>
    public decimal Value { get; set; }
    public bool Transactional { get; set; }
    public bool Manual { get; set; }
}

public class DriftContractResponse
{
    public int? ProspectPropertyId { get; set; }
    public decimal Value { get; set; }
    /// <summary>Número de contrato, ya prefijado con SELLER_CONTRACT_NUMBER_PREFIX
    /// — vista, no carga de datos.</summary>
    public string Number { get; set; } = "";
}

public class DriftColumnResponse
{
    /// <summary>
    /// Diff, Linked and Deleted arrive already computed. This type enforces no relation among them,
    /// so clients should show them as they are rather than recompute them.
    /// </summary>
    public decimal Expected { get; set; }
    public decimal Actual { get; set; }
    public decimal Diff { get; set; }
    public decimal Linked { get; set; }
    public decimal Deleted { get; set; }
    /// <summary>Clave estable del nombre de columna, traducida por el frontend.</summary>
    public string Column { get; set; } = "";
}
