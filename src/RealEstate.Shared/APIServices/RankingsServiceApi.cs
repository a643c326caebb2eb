/*
 * Wraps the rankings HTTP endpoints. Each read method turns its optional filters into a query
 * string, appends it to a relative path and passes it to one shared GET helper. That helper
 * returns null on failure instead of throwing, so callers see "no data" rather than an exception.
 * The period lookups also turn a missing response into two empty lists. The award-type create,
 * update and delete calls instead use the HttpClient directly and throw on a non-success status.
 * All calls share the injected HttpClient, so the relative paths resolve against its base address.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Rankings;
using RealEstate.Shared.APIResponseModels.Agent;
using RealEstate.Shared.APIResponseModels.Rankings;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class RankingsServiceApi : IRankingsServiceApi
{
  private readonly HttpClient _http;

  public RankingsServiceApi(HttpClient http)
  {
    this._http = http;
  }

  /// <summary>
  /// Returns default (null here) on a non-success status, a non-JSON content type, a declared zero
  /// length, a blank body, a JSON parse error or an HttpRequestException. It logs to the console
  /// for the status, content-type and exception cases, but an empty body returns quietly. Other
  /// exceptions, such as a cancellation, are not caught and reach the caller.
  /// </summary>
  private async Task<T?> GetFromApiAsync<T>(string url, string errorContext)
  {
    try
    {
      using var response = await this._http.GetAsync(url);

      if (!response.IsSuccessStatusCode)
      {
        Console.WriteLine($"Error fetching {errorContext}: {response.StatusCode} url={url}");
        return default;
      }

      var contentType = response.Content.Headers.ContentType?.MediaType;
      // A response with no Content-Type header passes this check. Any media type containing "json"
      // is accepted, so "application/problem+json" would also be parsed as T.
      if (contentType != null && !contentType.Contains("json", StringComparison.OrdinalIgnoreCase))
      {
        Console.WriteLine($"Error fetching {errorContext}: unexpected content type '{contentType}' url={url}");
        return default;
      }

      // ContentLength is null when the length is unknown, so this only stops an explicit zero; the
      // blank-string check below covers the remaining cases.
      if (response.Content.Headers.ContentLength == 0)
      {
        return default;
      }

      var content = await response.Content.ReadAsStringAsync();
      if (string.IsNullOrWhiteSpace(content))
      {
        return default;
      }

      // Web defaults match property names case-insensitively and in camelCase.
      return JsonSerializer.Deserialize<T>(content, new JsonSerializerOptions(JsonSerializerDefaults.Web));
    }
    catch (JsonException jex)
    {
      Console.WriteLine("Error parsing " + errorContext + ": " + jex.Message);
      return default;
    }
    catch (HttpRequestException hex)
    {
      Console.WriteLine("Error fetching " + errorContext + ": " + hex.Message);
      return default;
    }
  }

  /// <summary>
  /// Each non-null filter adds one key=value pair in a fixed order, and bools print as
  /// "True"/"False". For example, month 3 with agencyGroup false gives
  /// "?rankingMonth=3&amp;agencyGroup=False". companyGroupName is skipped when it is null, empty or
  /// whitespace; otherwise it is appended as given.
  /// </summary>
  public async Task<RankingAgentsViewResponse?> GetUserTotalRankingAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    if (rankingMonth.HasValue)
      queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue)
      queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue)
      queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue)
      queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName))
      queryParams.Add("companyGroupName=" + companyGroupName);

    // With no filters this is empty, so the bare path is requested.
    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;

    var url = "api/Rankings/GetUserTotalRanking" + allQueryParams;

    return await this.GetFromApiAsync<RankingAgentsViewResponse>(url, "user total ranking");
  }

  /// <summary>
  /// Uses the same filters as the single-user call. A null result means the request failed or the
  /// body was empty, which is distinct from an empty list returned by the server.
  /// </summary>
  public async Task<List<RankingAgentsViewResponse>?> GetAllAgentsRankingsAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    if (rankingMonth.HasValue)
      queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue)
      queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue)
      queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue)
      queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName))
      queryParams.Add("companyGroupName=" + companyGroupName);

    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;
    var url = "api/Rankings/GetAllAgentsRankings" + allQueryParams;

    var ranking = await this.GetFromApiAsync<List<RankingAgentsViewResponse>>(url, "ranking data");
    return ranking;
  }

  public async Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetAvailableRankingPeriodsAsync(int? filterYear = null)
  {
    // Build query string
    var url = $"api/Rankings/GetAvailableRankingPeriods";
    // filterYear is the only optional parameter, so it always starts the query with "?".
    if (filterYear.HasValue)
      url += $"?filterYear={filterYear.Value}";

    var result = await this.GetFromApiAsync<RankingAvailablePeriodsResponse>(url, "available months and years");
    // A null result becomes two empty lists, so callers cannot tell a failed request from a period
    // list that really is empty.
    return (result?.AvailableMonths ?? new(), result?.AvailableYears ?? new());
  }

  #region Market Novelty
  /// <summary>
  /// Builds its query exactly like the total-ranking calls and only changes the endpoint and result
  /// type.
  /// </summary>
  public async Task<MarketNoveltyRankingResponse?> GetUserMarketNoveltyRankingAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    if (rankingMonth.HasValue)
      queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue)
      queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue)
      queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue)
      queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName))
      queryParams.Add("companyGroupName=" + companyGroupName);

    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;
    var url = "api/Rankings/GetUserMarketNoveltyRanking" + allQueryParams;
    return await this.GetFromApiAsync<MarketNoveltyRankingResponse>(url, "user market novelty ranking");
  }

  public async Task<List<MarketNoveltyRankingResponse>?> GetAllMarketNoveltyRankingsAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    if (rankingMonth.HasValue)
      queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue)
      queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue)
      queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue)
      queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName))
      queryParams.Add("companyGroupName=" + companyGroupName);

    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;
    var url = "api/Rankings/GetAllMarketNoveltyRankings" + allQueryParams;
    var list = await this.GetFromApiAsync<List<MarketNoveltyRankingResponse>>(url, "novelty ranking data");
    return list;
  }

  public async Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetMarketNoveltyAvailablePeriodsAsync(int? filterYear = null)
  {
    var url = $"api/Rankings/GetMarketNoveltyAvailablePeriods";
    if (filterYear.HasValue)
      url += $"?filterYear={filterYear.Value}";
    // Reuses the same period response model as the total ranking, so the same empty-list fallback
    // applies.
    var result = await this.GetFromApiAsync<RankingAvailablePeriodsResponse>(url, "available novelty months and years");
    return (result?.AvailableMonths ?? new(), result?.AvailableYears ?? new());
  }
  #endregion

  #region Happy Clients Ranking
  public async Task<HappyClientsRankingResponse?> GetUserHappyClientsRankingAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    if (rankingMonth.HasValue)
      queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue)
      queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue)
      queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue)
      queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName))
      queryParams.Add("companyGroupName=" + companyGroupName);

    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;
    var url = "api/Rankings/GetUserHappyClientsRanking" + allQueryParams;
    return await this.GetFromApiAsync<HappyClientsRankingResponse>(url, "user happy clients ranking");
  }

  public async Task<List<HappyClientsRankingResponse>?> GetAllHappyClientsRankingsAsync(
    int? rankingMonth = null,
    int? rankingYear = null,
    bool? agencyFilter = null,
    bool? agencyGroup = null,
    string? companyGroupName = null)
  {
    var queryParams = new List<string>();
    // Query building is the same as in the other list calls, condensed to one line per filter.
    if (rankingMonth.HasValue) queryParams.Add($"rankingMonth={rankingMonth.Value}");
    if (rankingYear.HasValue) queryParams.Add($"rankingYear={rankingYear.Value}");
    if (agencyFilter.HasValue) queryParams.Add($"agencyFilter={agencyFilter.Value}");
    if (agencyGroup.HasValue) queryParams.Add($"agencyGroup={agencyGroup.Value}");
    if (!string.IsNullOrWhiteSpace(companyGroupName)) queryParams.Add("companyGroupName=" + companyGroupName);

    var allQueryParams = queryParams.Count > 0 ? "?" + string.Join("&", queryParams) : string.Empty;
    var url = "api/Rankings/GetAllHappyClientsRankings" + allQueryParams;
    return await this.GetFromApiAsync<List<HappyClientsRankingResponse>>(url, "happy clients ranking data");
  }

  public async Task<(List<int> AvailableRankingMonths, List<int> AvailableRankingYears)> GetHappyClientsAvailablePeriodsAsync(int? filterYear = null)
  {
    var url = $"api/Rankings/GetHappyClientsAvailablePeriods";
    if (filterYear.HasValue) url += $"?filterYear={filterYear.Value}";
    var result = await this.GetFromApiAsync<RankingAvailablePeriodsResponse>(url, "available happy clients months and years");
    return (result?.AvailableMonths ?? new(), result?.AvailableYears ?? new());
  }
  #endregion

  #region Awards
  /// <inheritdoc />
  public async Task<List<AgentAwardsResponse>?> GetCurrentYearAgentAwardTypesAsync(int? awardYear = null)
  {
    // awardYear is appended only when given; otherwise the server chooses the year.
    var url = "api/Rankings/GetCurrentYearAgentAwardTypes";
    if (awardYear.HasValue) url += $"?awardYear={awardYear.Value}";
    var awards = await this.GetFromApiAsync<List<AgentAwardsResponse>>(url, "agent awards data");
    return awards;
  }
  #endregion

  #region Awards CRUD

  /// <summary>
  /// Unlike the GET methods, this call throws HttpRequestException on a non-success status. It
  /// returns null only if the body deserializes to null.
  /// </summary>
  public async Task<AgentAwardsResponse?> CreateAwardTypeAsync(
    UpsertAwardTypeRequest request)
  {
    var response = await this._http.PostAsJsonAsync(
      "api/Rankings/CreateAwardType", request);

    response.EnsureSuccessStatusCode();
    return await response.Content.ReadFromJsonAsync<AgentAwardsResponse>();
  }

  public async Task<AgentAwardsResponse?> UpdateAwardTypeAsync(
    UpsertAwardTypeRequest request)
  {
    // This is the same request body as create, sent with PUT. The request itself carries the
    // identity of the award being updated, since the path has no id.
    var response = await this._http.PutAsJsonAsync(
      "api/Rankings/UpdateAwardType", request);

    response.EnsureSuccessStatusCode();
    return await response.Content.ReadFromJsonAsync<AgentAwardsResponse>();
  }

  public async Task DeleteAwardTypeAsync(int id)
  {
    // The id goes into the path; the response body is ignored and only the status is checked.
    var response = await this._http.DeleteAsync(
      $"api/Rankings/DeleteAwardType/{id}");

    response.EnsureSuccessStatusCode();
  }

  #endregion
}
