using System.Collections.Generic;

namespace RealEstate.Shared.APIResponseModels.Rankings;

/// <summary>
/// Both lists start empty, so no available periods gives empty lists, not null.
/// </summary>
public class RankingAvailablePeriodsResponse
{
    public List<int> AvailableMonths { get; set; } = new(); // Lista de meses (1-12)
    public List<int> AvailableYears { get; set; } = new();   // Lista de anos
}
