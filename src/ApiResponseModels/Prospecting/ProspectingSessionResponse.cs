using System;
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingSessionResponse
{
    public int Id { get; set; }
    public DateTime StartedAt { get; set; }
    public DateTime EndedAt { get; set; }
    /// <summary>
    /// DurationSeconds is stored apart from StartedAt and EndedAt; nothing here ties it to their
    /// difference.
    /// </summary>
    public int DurationSeconds { get; set; }
    public double DistanceMeters { get; set; }
    public int StreetCount { get; set; }
    public List<string> Zones { get; set; } = new();

    /// <summary>Rota percorrida: ruas como lista de pontos (lat, lon). Vazia se a sessão não passou pelo mapa interno.</summary>
    public double[][][]? Route { get; set; }
}
