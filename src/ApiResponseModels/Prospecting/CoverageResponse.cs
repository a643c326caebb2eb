using System;
using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Prospecting;

/// <summary>Base comum das ruas percorridas (para o próprio usuario e para os outros).</summary>
public class CoverageResponse
{
    /// <summary>
    /// Starts as an empty list, so a user with no routes yields an empty list rather than null.
    /// </summary>
    public List<CoverageRouteResponse> Routes { get; set; } = new();
}

public class CoverageRouteResponse
{
    public DateTime LastVisitedAt { get; set; }
    /// <summary>Ruas do traçado, cada uma como lista de pontos (lat, lon) em ordem.</summary>
    public double[][][] Segments { get; set; } = Array.Empty<double[][]>();
}
