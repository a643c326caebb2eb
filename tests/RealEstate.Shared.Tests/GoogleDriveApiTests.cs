/*
 * Exercises GoogleDriveApi. Folder listing puts the drive id and parent id into an escaped query
 * string. The agency config lookup parses the JSON config, or gives null when the server answers
 * 403.
 */
using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class GoogleDriveApiTests
{
    [Fact]
    public async Task ListFolders_SendsDriveAndParentAndParsesItems()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """[{"id":"f1","name":"Imóveis"}]""");

        var result = await new GoogleDriveApi(h.Client()).ListFoldersAsync("drive 1", "root/2");

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The space and slash arrive percent-encoded as %20 and %2F, so ids with reserved
        // characters cannot change the path.
        Assert.Equal("api/GoogleDrive/Folders?driveId=drive%201&parentId=root%2F2", h.Last.PathAndQuery);
        var item = Assert.Single(result);
        Assert.Equal("f1", item.Id);
        Assert.Equal("Imóveis", item.Name);
    }

    [Fact]
    public async Task GetAgencyConfig_ParsesConfigAndReturnsNullWhenForbidden()
    {
        // Two answers are queued in order: the first call gets the 200 config and the second call
        // gets the 403.
        var h = new RecordingHandler()
            .Then(HttpStatusCode.OK, """{"agencyId":4,"sharedDriveId":"sd","rootFolderId":"rf","isActive":true}""")
            .Then(HttpStatusCode.Forbidden, "{}");
        var api = new GoogleDriveApi(h.Client());

        var config = await api.GetAgencyConfigAsync(4);
        Assert.Equal("api/GoogleDrive/AgencyConfig/4", h.Last.PathAndQuery);
        Assert.Equal("sd", config!.SharedDriveId);
        Assert.Equal("rf", config.RootFolderId);
        Assert.True(config.IsActive);

        // The forbidden answer becomes null rather than an exception.
        Assert.Null(await api.GetAgencyConfigAsync(4));
    }
}
