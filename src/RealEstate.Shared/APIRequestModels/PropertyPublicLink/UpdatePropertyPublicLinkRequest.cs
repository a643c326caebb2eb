namespace RealEstate.Shared.APIRequestModels.PropertyPublicLink;

/// <summary>
/// The section settings are plain strings with separators, so callers must follow the formats
/// described on each member.
/// </summary>
public class UpdatePropertyPublicLinkRequest
{
    public int PropertyPublicLinkId { get; set; }

    /// <summary>Dias até expirar. Se null e KeepExpiration for false, o link nunca expira.</summary>
    public int? ExpirationDays { get; set; }

    /// <summary>Se true, mantém a data de expiração atual sem recalcular.</summary>
    public bool KeepExpiration { get; set; }

    /// <summary>Seções visíveis separadas por vírgula.</summary>
    public string? VisibleSections { get; set; }

    /// <summary>Ordem das seções separadas por vírgula.</summary>
    public string? SectionsOrder { get; set; }

    /// <summary>Textos personalizados: "sectionKeySection|texto" separados por ";;", ex: "cover|Olá.;;footer|Bem-vindo."</summary>
    public string? SectionTexts { get; set; }
}
