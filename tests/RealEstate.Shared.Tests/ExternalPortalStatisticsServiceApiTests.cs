/*
 * Checks the file import in ExternalPortalStatisticsServiceApi. The stream is posted as a
 * multipart file part, and the row counts and per-row errors are read back. When the content type
 * is null, the file part is sent as application/octet-stream. A failure throws
 * InvalidOperationException carrying the body text, or "Server returned" with the numeric status
 * when the body is empty.
 */
using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ExternalPortalStatisticsServiceApiTests
{
    [Fact]
    public async Task Import_UploadsFileAndReadsResult()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"totalRows":3,"inserted":2,"updated":1,"errors":["row 4"]}""");
        var api = new ExternalPortalStatisticsServiceApi(handler.Client());

        // The content type argument is null, so the file part carries the default type asserted
        // below.
        var result = await api.ImportAsync(new MemoryStream(Encoding.UTF8.GetBytes("csv-data")), "stats.csv", null);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/ExternalPortalStatistics/Import", handler.Last.PathAndQuery);
        Assert.Contains("filename=stats.csv", handler.Last.Body);
        Assert.Contains("Content-Type: application/octet-stream", handler.Last.Body);
        Assert.Contains("csv-data", handler.Last.Body);
        Assert.Equal(3, result!.TotalRows);
        Assert.Equal(2, result.Inserted);
        // Per-row problems come back as a list of strings alongside the counts, not as an error
        // status.
        Assert.Equal("row 4", Assert.Single(result.Errors));
    }

    [Fact]
    public async Task Error_ThrowsServerMessageOrStatus()
    {
        var api = new ExternalPortalStatisticsServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "Unknown portal").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.ImportAsync(new MemoryStream(), "a.csv", "text/csv"));
        Assert.Equal("Unknown portal", ex.Message);

        api = new ExternalPortalStatisticsServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "").Client());
        ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.ImportAsync(new MemoryStream(), "a.csv", "text/csv"));
        // With an empty body, the message uses the numeric code 400 rather than the status name.
        Assert.Equal("Server returned 400.", ex.Message);
    }
}
