/*
 * Tests DocumentReviewServiceApi fetching a review bundle and submitting reviewed actions. Enum
 * fields arrive as numbers and map to DocumentActionKind, DocumentRelatedItemKind and
 * DocumentRelatedItemConfidence values. Action payloads stay as raw JsonElement, so arbitrary keys
 * pass through in both directions. The second test queues three replies in call order: a 404 gives
 * null, and a 400 throws HttpRequestException with the body text.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.DocumentManagement.Actions;
using RealEstate.Shared.APIResponseModels.DocumentManagement;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class DocumentReviewServiceApiTests
{
    [Fact]
    public async Task GetReviewBundle_ReadsActionsRelatedItemsAndMatches()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """
            {"documentId":12,"originalFileName":"eps.pdf","actions":[{"kind":1,"title":"Owner","payload":{"name":"Ana"}}],
             "relatedItems":[{"kind":1,"id":40,"label":"Ana","confidence":0}],
             "propertyMatches":[{"propertyId":6,"addressString":"Rua 1"}]}
            """);
        var api = new DocumentReviewServiceApi(handler.Client());

        var bundle = await api.GetReviewBundleAsync(12);

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        Assert.Equal("api/DocumentManagement/Documents/12/review", handler.Last.PathAndQuery);
        Assert.Equal("eps.pdf", bundle!.OriginalFileName);
        var action = Assert.Single(bundle.Actions);
        // For actions, kind 1 maps to MatchOrCreateContact.
        Assert.Equal(DocumentActionKind.MatchOrCreateContact, action.Kind);
        // Payload is a JsonElement read by property name, not a typed object.
        Assert.Equal("Ana", action.Payload.GetProperty("name").GetString());
        var related = Assert.Single(bundle.RelatedItems);
        // For related items, kind 1 maps to Owner, because related items use a separate enum from
        // actions.
        Assert.Equal(DocumentRelatedItemKind.Owner, related.Kind);
        // Confidence 0 maps to High.
        Assert.Equal(DocumentRelatedItemConfidence.High, related.Confidence);
        Assert.Equal("Rua 1", Assert.Single(bundle.PropertyMatches).AddressString);
    }

    [Fact]
    public async Task SubmitReview_PostsActionsAndErrorsGiveNullOrThrow()
    {
        // Queued in call order: the submit succeeds, then the bundle fetch gets a 404, then the
        // second submit gets a 400.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.OK, """{"documentId":12,"actions":[{"kind":2,"executed":true}]}""")
            .Then(HttpStatusCode.NotFound, "")
            .Then(HttpStatusCode.BadRequest, "Already processed");
        var api = new DocumentReviewServiceApi(handler.Client());
        var request = new DocumentReviewRequest
        {
            Actions = { new DocumentActionRequest { Kind = DocumentActionKind.OpenExpediente, Payload = JsonDocument.Parse("""{"agencyId":1}""").RootElement } }
        };

        var result = await api.SubmitReviewAsync(12, request);
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // The payload element is serialized back as a nested object, so agencyId 1 can be read
        // from the posted JSON.
        using (var body = JsonDocument.Parse(handler.Last.Body!))
            Assert.Equal(1, body.RootElement.GetProperty("actions")[0].GetProperty("payload").GetProperty("agencyId").GetInt32());
        Assert.True(Assert.Single(result!.Actions).Executed);

        // A 404 gives null rather than an exception.
        Assert.Null(await api.GetReviewBundleAsync(12));
        var ex = await Assert.ThrowsAsync<HttpRequestException>(() => api.SubmitReviewAsync(12, request));
        // The plain-text body of the 400 becomes the exception message.
        Assert.Equal("Already processed", ex.Message);
    }
}
