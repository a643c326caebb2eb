using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class RoyaltiesServiceApiTests
{
    [Fact]
    public async Task GetInvoices_SendsOnlyTheSetFiltersAndMapsTheInvoices()
    {
        var handler = new RecordingHandler(body: """
            [{"royaltiesInvoiceId":14,"agencyId":3,"agencyName":"North","year":2024,"month":5,"totalRoyalties":820.75,"statusName":"Draft","saftFileName":"saft.xml"}]
            """);
        var api = new RoyaltiesServiceApi(handler.Client());

        // Null filters are left out of the query string, so only agencyId and month appear.
        var result = await api.GetInvoicesAsync(3, null, 5, null);

        Assert.Equal("api/Royalties/GetInvoices?agencyId=3&month=5", handler.Last.PathAndQuery);
        var invoice = Assert.Single(result);
        Assert.Equal(14, invoice.RoyaltiesInvoiceId);
        Assert.Equal(820.75m, invoice.TotalRoyalties);
        Assert.Equal("Draft", invoice.StatusName);
        // HasSaftFile comes from the returned saftFileName. The JSON has no field of that name.
        Assert.True(invoice.HasSaftFile);
    }

    [Fact]
    public async Task RecalculateDraft_IsNullOnError()
    {
        // A 409 with a message body still gives null from this method, not an exception.
        var handler = new RecordingHandler(HttpStatusCode.Conflict, """{"message":"not a draft"}""");
        var api = new RoyaltiesServiceApi(handler.Client());

        Assert.Null(await api.RecalculateDraftAsync(14));
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/Royalties/RecalculateDraft/14", handler.Last.PathAndQuery);
    }

    [Fact]
    public async Task UploadSaft_SendsTheFileAsMultipart()
    {
        var handler = new RecordingHandler();
        var api = new RoyaltiesServiceApi(handler.Client());

        await api.UploadSaftAsync(14, new MemoryStream(Encoding.UTF8.GetBytes("<AuditFile/>")), "saft-2024-05.xml");

        Assert.Equal("api/Royalties/UploadSaft/14", handler.Last.PathAndQuery);
        Assert.Equal("multipart/form-data", handler.Last.ContentType);
        // These substrings must match the Content-Disposition text exactly, so quoting the name or
        // filename would fail them.
        Assert.Contains("name=file", handler.Last.Body);
        Assert.Contains("filename=saft-2024-05.xml", handler.Last.Body);
        Assert.Contains("<AuditFile/>", handler.Last.Body);
    }
}
