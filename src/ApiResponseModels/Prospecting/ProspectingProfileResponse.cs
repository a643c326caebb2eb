namespace RealEstate.Shared.APIResponseModels.Prospecting;

public class ProspectingProfileResponse
{
    /// <summary>Nome do perfil (nome do consultor, ou nome escrito na pessoa).</summary>
    public string? FullName { get; set; }
    public string? Initials { get; set; }
    public string? Photo { get; set; }
    public string? Agency { get; set; }
    /// <summary>
    /// IsAgent tells consultant profiles from others, since FullName covers both.
    /// </summary>
    public bool IsAgent { get; set; }
}
