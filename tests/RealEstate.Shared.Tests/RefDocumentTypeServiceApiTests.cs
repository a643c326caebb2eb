using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.DocumentManagement;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class RefDocumentTypeServiceApiTests
{
    [Fact]
    public async Task UpdateAdmin_PutsRequestAndReadsType()
    {
        // The response names the type "EPS", which the request does not send, so the final asserts
        // show the service parsed the response.
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"refDocumentTypeId":3,"refDocumentTypeName":"EPS","classificationCriteria":"Signed sale contract","isActive":true}""");
        var api = new RefDocumentTypeServiceApi(handler.Client());

        var type = await api.UpdateAdminAsync(3, new UpdateRefDocumentTypeRequest { ClassificationCriteria = "Signed sale contract", IsActive = true });

        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/RefDocumentTypes/admin/3", handler.Last.PathAndQuery);
        // This checks the camelCase property names the service serializes.
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal("Signed sale contract", body.RootElement.GetProperty("classificationCriteria").GetString());
        Assert.True(body.RootElement.GetProperty("isActive").GetBoolean());
        Assert.Equal("EPS", type!.RefDocumentTypeName);
        Assert.True(type.IsActive);
    }

    [Fact]
    public async Task UpdateAdmin_GivesNullOnError()
    {
        // An empty 400 body must yield null rather than an exception from deserializing it.
        var api = new RefDocumentTypeServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "").Client());
        Assert.Null(await api.UpdateAdminAsync(3, new UpdateRefDocumentTypeRequest { ClassificationCriteria = "", IsActive = false }));
    }
}
