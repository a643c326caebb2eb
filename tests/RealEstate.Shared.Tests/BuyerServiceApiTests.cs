/*
 * Exercises BuyerServiceApi against a RecordingHandler that returns a canned status and body, then
 * checks the verb and relative path of the recorded request along with the parsed result. Each
 * test builds its own handler, so recorded requests never carry over between tests. The error test
 * reuses one API instance for two calls and counts the recorded requests to show that the second
 * call sent nothing.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class BuyerServiceApiTests
{
    [Fact]
    public async Task GetBuyerByProspectClientId_ParsesTheBuyer()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"prospectClientId":7,"contactId":70,"businessTypeId":1,"priceFrom":100000,"priceTo":250000,
             "zones":[{"municipalityId":1106}],"features":[{"featureTypeId":3}]}
            """);

        var buyer = await new BuyerServiceApi(h.Client()).GetBuyerByProspectClientIdAsync(7);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The path is relative with no leading slash, so the client's base address supplies the
        // host, and the prospect id 7 is a path segment rather than a query value.
        Assert.Equal("api/buyer/GetBuyerByProspectClientId/7", h.Last.PathAndQuery);
        Assert.Equal(70, buyer.ContactId);
        // The JSON number 250000 binds to a decimal PriceTo, which is why the expected value
        // carries the m suffix.
        Assert.Equal(250000m, buyer.PriceTo);
        Assert.Equal(1106, buyer.Zones.Single().MunicipalityId);
        Assert.Equal(3, buyer.Features.Single().FeatureTypeId);
    }

    [Fact]
    public async Task Error_AndEmptyInputBranches()
    {
        // A 409 reply with a plain-text body, used to check that the body text becomes the
        // exception message unchanged.
        var h = new RecordingHandler(HttpStatusCode.Conflict, "buyer has a contract");
        var api = new BuyerServiceApi(h.Client());

        var ex = await Assert.ThrowsAsync<Exception>(() => api.DeleteProspectClientAsync(7));
        Assert.Equal("buyer has a contract", ex.Message);
        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/buyer/DeleteProspectClient/7", h.Last.PathAndQuery);

        // An id of 0 gives an empty list, and the request count staying at one (only the delete)
        // shows that no HTTP call was made for it.
        Assert.Empty(await api.GetContractClientIntervenientsAsync(0));
        Assert.Single(h.Requests);
    }

    [Fact]
    public async Task GetContractClientIntervenients_ParsesTheContacts()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"prospectClientId":7,"contactId":71,"fullName":"Rui Costa"}]""");

        var list = await new BuyerServiceApi(h.Client()).GetContractClientIntervenientsAsync(7);

        Assert.Equal("api/buyer/GetContractClientIntervenients/7", h.Last.PathAndQuery);
        Assert.Equal("Rui Costa", list.Single().FullName);
    }
}
