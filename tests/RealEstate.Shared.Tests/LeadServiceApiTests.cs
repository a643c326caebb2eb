/*
 * Checks LeadServiceApi. The lead list is parsed from a JSON array. Accepting a lead sends a PUT
 * to the lead's path and reads a bare number back as a long. On an error status it throws a plain
 * Exception with a fixed message.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class LeadServiceApiTests
{
    [Fact]
    public async Task GetAllLeads_ParsesTheLeads()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"leadId":5,"firstName":"Ana","email":"ana@x.pt","leadSourceTypeName":"Idealista"}]""");

        var leads = await new LeadServiceApi(h.Client()).GetAllLeadsAsync();

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        Assert.Equal("api/Lead/GetAllLeads", h.Last.PathAndQuery);
        var lead = Assert.Single(leads);
        Assert.Equal(5, lead.LeadId);
        Assert.Equal("Idealista", lead.LeadSourceTypeName);
    }

    [Fact]
    public async Task AcceptLead_ReturnsTheContactIdAndThrowsOnAnErrorStatus()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, "9001");
        var api = new LeadServiceApi(h.Client());

        // The body "9001" is a bare JSON number, read as the long 9001.
        Assert.Equal(9001L, await api.AcceptLeadAsync(5));
        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/Lead/AcceptLead/5", h.Last.PathAndQuery);

        h.Then(HttpStatusCode.BadRequest, "{}");
        // Assert.ThrowsAsync<Exception> requires exactly the base Exception type, so a more
        // specific exception would fail this check.
        var ex = await Assert.ThrowsAsync<Exception>(() => api.AcceptLeadAsync(5));
        Assert.Equal("Failed to accept the lead.", ex.Message);
    }
}
