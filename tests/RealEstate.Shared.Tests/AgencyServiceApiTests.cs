/*
 * Tests AgencyServiceApi through a RecordingHandler built with a status and a body, whose Last
 * holds the method, path and body of the latest request. One test checks the query string of the
 * user-tree GET, with and without a search, and the parsing of nested agencies, agents, properties
 * and awards. The other checks that an update still goes out as a PUT with a camel-case JSON body,
 * even though the 400 answer makes the call throw.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Agency;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class AgencyServiceApiTests
{
    [Fact]
    public async Task GetAgencyUserTree_SendsTheUserSearchAndParsesTheTree()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"agencies":[{"agencyId":3,"name":"Lisboa","agents":{"label":"Agents","count":1,"users":[
              {"userId":"u-1","fullName":"Ana Maria","role":"Agent","isActive":true,
               "properties":[{"contractPropertyId":9,"contractPropertyNumber":"PTC009","price":250000}],
               "awards":[{"awardYear":2024,"name":"Top"}]}]}}]}
            """);
        var api = new AgencyServiceApi(h.Client());

        var tree = await api.GetAgencyUserTreeAsync(new AgencyUserTreeRequest { UserSearch = "ana maria" });

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The space in the search is expected as %20 here, whereas the banner and business-tracker
        // tests expect +.
        Assert.Equal("api/agency/agency-user-tree?userSearch=ana%20maria", h.Last.PathAndQuery);
        var user = Assert.Single(tree.Agencies).Agents.Users.Single();
        Assert.Equal("Ana Maria", user.FullName);
        Assert.Equal("PTC009", user.Properties.Single().ContractPropertyNumber);
        Assert.Equal(2024, user.Awards.Single().AwardYear);

        // With a null request, no query string is expected at all, not even an empty userSearch.
        await api.GetAgencyUserTreeAsync(null);
        Assert.Equal("api/agency/agency-user-tree", h.Last.PathAndQuery);
    }

    [Fact]
    public async Task UpdateAgency_PutsTheBodyAndThrowsOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.BadRequest, "{}");
        var api = new AgencyServiceApi(h.Client());

        await Assert.ThrowsAsync<HttpRequestException>(() =>
            api.UpdateAgencyAsync(3, new UpdateAgencyRequest { AgencyId = 3, AgencyName = "Lisboa Centro" }));

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/agency/3", h.Last.PathAndQuery);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal("Lisboa Centro", body.RootElement.GetProperty("agencyName").GetString());
    }
}
