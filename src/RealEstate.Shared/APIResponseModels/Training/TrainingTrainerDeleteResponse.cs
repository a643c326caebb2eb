namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Resultado de eliminar/desactivar un capacitador.</summary>
public class TrainingTrainerDeleteResponse
{
    /// <summary>Verdadero cuando se eliminó físicamente.</summary>
    public bool Deleted { get; set; }
    /// <summary>Verdadero cuando solo se desactivó por referencias en cursos.</summary>
    public bool Deactivated { get; set; }
}
