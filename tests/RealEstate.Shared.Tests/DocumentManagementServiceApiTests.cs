/*
 * Tests uploads, paged listing and error handling in DocumentManagementServiceApi. An upload sends
 * a multipart form holding the document name and one part per file, each with its own file name
 * and content type, and reads the new document id from the JSON reply. The paged list adds only
 * the filters that are given, with spaces percent-encoded. Not-found lookups give null, while a
 * failed upload throws InvalidOperationException with the server's text.
 */
using System.Net;
using System.Text;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class DocumentManagementServiceApiTests
{
    /// <summary>
    /// Wraps text as a UTF-8 stream so the file contents can later be found in the recorded body.
    /// </summary>
    private static MemoryStream File(string text) => new(Encoding.UTF8.GetBytes(text));

    [Fact]
    public async Task UploadComposed_SendsNameAndEveryFileAndReadsId()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"documentId":77}""");
        var api = new DocumentManagementServiceApi(handler.Client());

        var id = await api.UploadComposedDocumentAsync("Deed", new List<(Stream fileStream, string fileName, string contentType)>
        {
            (File("page-one"), "p1.pdf", "application/pdf"),
            (File("page-two"), "p2.png", "image/png")
        });

        Assert.Equal(77, id);
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/DocumentManagement/UploadComposed", handler.Last.PathAndQuery);
        // Only the media type is compared here, not the boundary parameter.
        Assert.Equal("multipart/form-data", handler.Last.ContentType);
        var body = handler.Last.Body!;
        // The name is sent as a form part named "name" whose value is "Deed".
        Assert.Contains("name=name", body);
        Assert.Contains("Deed", body);
        Assert.Contains("filename=p1.pdf", body);
        Assert.Contains("page-two", body);
        Assert.Contains("Content-Type: image/png", body);
    }

    [Fact]
    public async Task Paged_ListAddsOnlyTheFiltersGiven()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"items":[{"documentId":3,"originalFileName":"a b.pdf"}],"totalCount":1,"page":2,"pageSize":5}""");
        var api = new DocumentManagementServiceApi(handler.Client());

        var page = await api.GetDocumentsPagedAsync(2, 5, typeId: 4, fileName: "a b");

        // Optional filters appear only when passed, here typeId and fileName. The space in "a b"
        // is encoded as %20, not '+' as in the contact search query.
        Assert.Equal("api/DocumentManagement/Documents/paged?page=2&pageSize=5&typeId=4&fileName=a%20b", handler.Last.PathAndQuery);
        Assert.Equal(1, page.TotalCount);
        Assert.Equal("a b.pdf", Assert.Single(page.Items).OriginalFileName);
    }

    [Fact]
    public async Task Errors_GiveNullOrThrowServerMessage()
    {
        var api = new DocumentManagementServiceApi(new RecordingHandler(HttpStatusCode.NotFound, "").Client());
        // A 404 gives null for both the status lookup and the SAS URL lookup rather than throwing.
        Assert.Null(await api.GetDocumentStatusAsync(9));
        Assert.Null(await api.GetDocumentSasUrlAsync(9));

        var failing = new DocumentManagementServiceApi(new RecordingHandler(HttpStatusCode.BadRequest, "Too many pages").Client());
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() =>
            failing.UploadComposedDocumentAsync("x", new List<(Stream, string, string)> { (File("a"), "a.pdf", "application/pdf") }));
        // The plain-text body of the 400 becomes the exception message.
        Assert.Equal("Too many pages", ex.Message);
    }
}
