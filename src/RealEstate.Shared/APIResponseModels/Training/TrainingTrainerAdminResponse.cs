namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Ficha de capacitador para el frontend de administración (soft delete + firma).</summary>
public class TrainingTrainerAdminResponse
{
    /// <summary>Identificador del capacitador.</summary>
    public int TrainerId { get; set; }
    /// <summary>Nombre del capacitador.</summary>
    public string Name { get; set; } = string.Empty;
    /// <summary>URL de foto de perfil (S3).</summary>
    public string? PhotoUrl { get; set; }
    /// <summary>URL de firma canónica PNG (S3). Se usa en plantillas y certificados.</summary>
    public string? SignatureUrl { get; set; }
    /// <summary>Indica si el capacitador está activo.</summary>
    public bool IsActive { get; set; }
    /// <summary>Fecha de creación.</summary>
    public DateTime? CreatedDate { get; set; }
    /// <summary>Fecha de última actualización.</summary>
    public DateTime? UpdatedDate { get; set; }
}
