namespace RealEstate.Shared.APIResponseModels.Training;

/// <summary>Lookup lección.</summary>
public record struct TrainingLessonStatusResponse(byte LessonStatusId, string Name);

/// <summary>Regla de puntos.</summary>
public record struct TrainingPointRuleResponse(int PointRuleId, string Code, string Label, int Points, bool IsActive);

/// <summary>Parámetros globales.</summary>
public record struct TrainingSettingResponse(int SettingId, string Category, string SettingKey, string Label, bool DefaultValue, bool IsActive);

/// <summary>Plantilla de insignia.</summary>
public record struct TrainingBadgeResponse(int BadgeId, string Code, string Title, string Description, string BadgeType, string Icon,
    bool IsActive);
