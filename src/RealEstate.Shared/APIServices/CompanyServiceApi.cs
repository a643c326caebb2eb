/*
 * Wraps an HttpClient so callers can fetch companies and company groups as typed lists, and create
 * a company. Each call uses a relative route, so the injected client needs a base address. Each
 * read turns a JSON null body into an empty list.
 */
using System.Net.Http.Json;
using RealEstate.Shared.APIRequestModels.Company;
using RealEstate.Shared.APIResponseModels.Company;
using RealEstate.Shared.APIResponseModels.CompanyGroup;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class CompanyServiceApi : ICompanyServiceApi
{
    private readonly HttpClient _http;

    private const string ListUrl = "api/company/list";
    private const string GroupListUrl = "api/companygroup";
    private const string UserGroupsUrl = "api/companygroup/user";
    private const string CreateUrl = "api/company";

    public CompanyServiceApi(HttpClient http)
    {
        this._http = http;
    }

    public async Task<List<CompanyListResponse>> GetCompaniesAsync()
    {
        return await _http.GetFromJsonAsync<List<CompanyListResponse>>(ListUrl) ?? new List<CompanyListResponse>();
    }

    public async Task<List<CompanyGroupListResponse>> GetCompanyGroupsAsync()
    {
        return await _http.GetFromJsonAsync<List<CompanyGroupListResponse>>(GroupListUrl) ?? new List<CompanyGroupListResponse>();
    }

    public async Task<List<CompanyGroupListResponse>> GetCurrentUserCompanyGroupsAsync()
    {
        return await _http.GetFromJsonAsync<List<CompanyGroupListResponse>>(UserGroupsUrl) ?? new List<CompanyGroupListResponse>();
    }

    public async Task<int> CreateCompanyAsync(CreateCompanyRequest request)
    {
        // A non-success status throws here before the body is read. A success body is expected to
        // be a bare JSON integer, such as 42, which is returned as the result.
        var response = await _http.PostAsJsonAsync(CreateUrl, request);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<int>();
    }
}
