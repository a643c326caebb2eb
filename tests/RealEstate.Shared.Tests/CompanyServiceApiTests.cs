/*
 * Covers the list and create calls of CompanyServiceApi. The list endpoint's JSON array maps to
 * company rows, including the group name. A create call posts camelCase JSON and throws
 * HttpRequestException on a 409, yet the request is still recorded for inspection.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Company;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class CompanyServiceApiTests
{
    [Fact]
    public async Task GetCompanies_ParsesTheList()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"companyId":2,"companyName":"Moon SA","companyGroupId":1,"companyGroupName":"Iberia"}]""");

        var companies = await new CompanyServiceApi(h.Client()).GetCompaniesAsync();

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The list sits at a fixed path with no query parameters.
        Assert.Equal("api/company/list", h.Last.PathAndQuery);
        var company = Assert.Single(companies);
        Assert.Equal("Moon SA", company.CompanyName);
        Assert.Equal("Iberia", company.CompanyGroupName);
    }

    [Fact]
    public async Task CreateCompany_PostsTheBodyAndThrowsOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.Conflict, "{}");

        await Assert.ThrowsAsync<HttpRequestException>(() =>
            new CompanyServiceApi(h.Client()).CreateCompanyAsync(new CreateCompanyRequest { CompanyName = "Moon SA", NewCompanyGroupName = "Iberia" }));

        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/company", h.Last.PathAndQuery);
        // The handler kept the posted body even though the call threw, so the serialized request
        // can still be checked, and its property names are camelCase.
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("Iberia", body.RootElement.GetProperty("newCompanyGroupName").GetString());
    }
}
