/*
 * Tests the agency connector calls of ConnectorManagementServiceApi: a GET with agencyId as a
 * query parameter, a POST sync whose JSON body and result are checked, and disassociation, whose
 * outcome depends on the status. A 409 on disassociation maps to false without throwing, while a
 * 500 throws HttpRequestException, so callers must handle both a false result and an exception.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Connector;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ConnectorManagementServiceApiTests
{
    [Fact]
    public async Task GetConnectorsByAgency_ReadsConnectors()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """[{"agencyConnectorId":5,"agencyId":7,"connectorId":2,"connectorName":"Idealista","isActive":true,"initialConnectorStatus":"ON"}]""");
        var api = new ConnectorManagementServiceApi(handler.Client());

        var list = await api.GetConnectorsByAgencyAsync(7);

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        // Here agencyId goes in the query string rather than the path.
        Assert.Equal("api/ConnectorManagement/GetConnectorsByAgency?agencyId=7", handler.Last.PathAndQuery);
        var item = Assert.Single(list);
        Assert.Equal(5, item.AgencyConnectorId);
        Assert.Equal("Idealista", item.ConnectorName);
        // InitialConnectorStatus keeps the raw string sent by the server.
        Assert.Equal("ON", item.InitialConnectorStatus);
    }

    [Fact]
    public async Task SyncAgencyConnector_PostsRequestAndReadsResult()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"success":true,"executionId":"ex-1","propertyConnectorIds":[4,8]}""");
        var api = new ConnectorManagementServiceApi(handler.Client());

        var result = await api.SyncAgencyConnectorAsync(new SyncAgencyConnectorRequest { AgencyId = 7, ConnectorId = 2 });

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/ConnectorManagement/SyncAgencyConnector", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        // The body is camelCase, and connectorId 2 is serialized as a JSON number.
        Assert.Equal(2, body.RootElement.GetProperty("connectorId").GetInt32());
        Assert.Equal("ex-1", result.ExecutionId);
        // The propertyConnectorIds array maps to an int sequence equal to 4, 8.
        Assert.Equal(new[] { 4, 8 }, result.PropertyConnectorIds);
    }

    [Fact]
    public async Task Disassociate_GivesFalseOnConflictAndThrowsOnOtherErrors()
    {
        var request = new DisassociateAgencyConnectorRequest { AgencyId = 7, ConnectorId = 2 };

        // Each status gets its own handler and API instance, so the two cases cannot share
        // replies.
        var conflict = new ConnectorManagementServiceApi(new RecordingHandler(HttpStatusCode.Conflict, "").Client());
        // A conflict is an expected outcome and gives false rather than an exception.
        Assert.False(await conflict.DisassociateAgencyConnectorAsync(request));

        var failing = new ConnectorManagementServiceApi(new RecordingHandler(HttpStatusCode.InternalServerError, "").Client());
        await Assert.ThrowsAsync<HttpRequestException>(() => failing.DisassociateAgencyConnectorAsync(request));
    }
}
