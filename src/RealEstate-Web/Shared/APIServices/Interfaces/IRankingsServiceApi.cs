using RealEstate.Shared.APIRequestModels.Rankings;
using RealEstate.Shared.APIResponseModels.Agent;
using RealEstate.Shared.APIResponseModels.Rankings;

namespace RealEstate.Shared.APIServices.Interfaces;

/// <summary>
/// Client-side contract for agent rankings. The ranking, market novelty and happy clients families
/// share the same five optional filters.
/// </summary>
public interface IRankingsServiceApi
{
    /// <summary>
    /// Every filter defaults to null, so calling with no arguments sends none. Keep the parameter
    /// order identical across methods, because callers may pass these positionally.
    /// </summary>
    Task<RankingAgentsViewResponse?> GetUserTotalRankingAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    /// <summary>
    /// The list form of the per-user call above takes the same filters, and the per-user call
    /// returns a nullable single result.
    /// </summary>
    Task<List<RankingAgentsViewResponse>> GetAllAgentsRankingsAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    /// <summary>
    /// Returns available months and years as a named tuple. filterYear is optional and defaults to
    /// null.
    /// </summary>
    Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetAvailableRankingPeriodsAsync(int? filterYear = null);
    Task<MarketNoveltyRankingResponse?> GetUserMarketNoveltyRankingAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    Task<List<MarketNoveltyRankingResponse>> GetAllMarketNoveltyRankingsAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    /// <summary>
    /// Same tuple shape and optional year as the general periods call, for the market novelty
    /// ranking.
    /// </summary>
    Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetMarketNoveltyAvailablePeriodsAsync(int? filterYear = null);
    Task<HappyClientsRankingResponse?> GetUserHappyClientsRankingAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    Task<List<HappyClientsRankingResponse>> GetAllHappyClientsRankingsAsync(int? rankingMonth = null, int? rankingYear = null, bool? agencyFilter = null, bool? agencyGroup = null, string? companyGroupName = null);
    /// <summary>
    /// Same tuple shape and optional year, for the happy clients ranking.
    /// </summary>
    Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetHappyClientsAvailablePeriodsAsync(int? filterYear = null);

    /// <summary>
    /// Tipos de premio del año en curso con el estado del usuario actual (pictórico).
    /// Lo consume el asistente virtual Triana para contestar "cuánto llevo en premios".
    /// </summary>
    Task<List<AgentAwardsResponse>?> GetCurrentYearAgentAwardTypesAsync(int? awardYear = null);

    /// <summary>
    /// Crea un tipo de premio (solo administradores). El backend lo da de alta también en los
    /// años siguientes y la previsualización recoge el cambio de nombre al instante.
    /// </summary>
    Task<AgentAwardsResponse> CreateAwardTypeAsync(UpsertAwardTypeRequest request);

    /// <summary>
    /// Actualiza un tipo de premio (solo administradores). El nombre se corrige también en los
    /// años siguientes y la previsualización recoge el cambio a la vez.
    /// </summary>
    Task<AgentAwardsResponse> UpdateAwardTypeAsync(UpsertAwardTypeRequest request);

    /// <summary>
    /// Borra un tipo de premio (solo administradores). Se borra también de los años siguientes y
    /// desaparece de la previsualización. No se puede borrar si ya se ha concedido a alguien.
    /// </summary>
    Task DeleteAwardTypeAsync(int id);
}
