/*
 * Exercises the WhatsApp client. A persona upsert PUTs camel-cased JSON and parses the saved
 * persona. The conversation detail call adds the message count as a query value, maps numeric
 * status and direction codes into enums, and gives null on a 404. A manual handoff posts a summary
 * and reports failure as false instead of throwing.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.WhatsApp;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.Enums;

namespace RealEstate.Shared.Tests;

public class WhatsAppApiTests
{
    [Fact]
    public async Task UpsertMyPersona_PutsBodyAndParsesPersona()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """{"userId":"u1","agentDisplayName":"Rui","personaPrompt":"Simpático","aiEnabled":true}""");

        var result = await new WhatsAppApi(h.Client()).UpsertMyPersonaAsync(new AgentPersonaUpdateRequest { AgentDisplayName = "Rui", PersonaPrompt = "Simpático", AiEnabled = true });

        Assert.Equal(HttpMethod.Put, h.Last.Method);
        Assert.Equal("api/WhatsApp/MyPersona", h.Last.PathAndQuery);
        var body = JsonDocument.Parse(h.Last.Body!).RootElement;
        Assert.Equal("Rui", body.GetProperty("agentDisplayName").GetString());
        Assert.True(body.GetProperty("aiEnabled").GetBoolean());
        Assert.Equal("u1", result!.UserId);
        Assert.Equal("Simpático", result.PersonaPrompt);
    }

    [Fact]
    public async Task GetConversationDetail_ParsesMessagesAndReturnsNullWhenNotFound()
    {
        // Replies are queued in order, so the first detail call gets the conversation and the
        // second gets the 404.
        var h = new RecordingHandler()
            .Then(HttpStatusCode.OK, """{"conversationId":9,"status":2,"summary":"Quer visitar","messages":[{"messageId":1,"direction":1,"author":1,"body":"Olá"}]}""")
            .Then(HttpStatusCode.NotFound, "{}");
        var api = new WhatsAppApi(h.Client());

        var detail = await api.GetConversationDetailAsync(9, 20);

        Assert.Equal("api/WhatsApp/Conversations/9?takeMessages=20", h.Last.PathAndQuery);
        // Status 2 and direction 1 in the JSON map to these enum members, so changing the enums'
        // numeric values would break this mapping.
        Assert.Equal(WhatsAppConversationStatus.HandedOff, detail!.Status);
        Assert.Equal("Quer visitar", detail.Summary);
        Assert.Equal("Olá", Assert.Single(detail.Messages).Body);
        Assert.Equal(WhatsAppMessageDirection.Inbound, detail.Messages[0].Direction);

        // The 404 body is an empty object, yet the result is null rather than an empty detail.
        Assert.Null(await api.GetConversationDetailAsync(10));
    }

    [Fact]
    public async Task ManualHandoff_PostsSummaryAndReturnsFalseOnError()
    {
        var h = new RecordingHandler(HttpStatusCode.Conflict, "{}");

        var ok = await new WhatsAppApi(h.Client()).ManualHandoffAsync(9, new HandoffRequest { Summary = "Ligar amanhã" });

        // A 409 yields false rather than an exception, and the request body is still sent and
        // recorded.
        Assert.False(ok);
        Assert.Equal(HttpMethod.Post, h.Last.Method);
        Assert.Equal("api/WhatsApp/Conversations/9/Handoff", h.Last.PathAndQuery);
        Assert.Equal("Ligar amanhã", JsonDocument.Parse(h.Last.Body!).RootElement.GetProperty("summary").GetString());
    }
}
