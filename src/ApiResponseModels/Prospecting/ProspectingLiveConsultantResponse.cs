namespace RealEstate.Shared.APIResponseModels.Prospecting;

/// <summary>Consultor na home com a sessão aberta, para o mapa ao vivo.</summary>
public class ProspectingLiveConsultantResponse
{
    public int AgentId { get; set; }
    public string? FullName { get; set; }
    public string? Initials { get; set; }
    public string? Photo { get; set; }
    public string? Agency { get; set; }
    public string? Zone { get; set; }
    /// <summary>
    /// Plain doubles, so a position that was never set reads as 0, 0.
    /// </summary>
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public bool IsMe { get; set; }
    /// <summary>Pausada (em pausa) em vez de andando a pé.</summary>
    public bool IsPaused { get; set; }
}
