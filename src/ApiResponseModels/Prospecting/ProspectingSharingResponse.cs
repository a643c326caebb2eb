namespace RealEstate.Shared.APIResponseModels.Prospecting;

/// <summary>
/// Decided and Enabled both default to false, so an unset record means the invite is shown.
/// </summary>
public class ProspectingSharingResponse
{
    /// <summary>Já tomou a decisão de olheiro (falso = o app mostra o convite).</summary>
    public bool Decided { get; set; }
    /// <summary>Escolheu participar. Se falso, ou o Enabled efetivo é falso (opt-out).</summary>
    public bool Enabled { get; set; }
    /// <summary>Versão dos termos aceitos (último valor gravado).</summary>
    public int Version { get; set; }
}
