namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Ficha de capacitador para el API de cursos (dropdown y foto).</summary>
public class TrainingTrainerResponse
{
    /// <summary>Identificador del capacitador.</summary>
    public int TrainerId { get; set; }
    /// <summary>Nombre del capacitador.</summary>
    public string Name { get; set; } = string.Empty;
    /// <summary>URL de foto de perfil.</summary>
    public string? PhotoUrl { get; set; }
}
