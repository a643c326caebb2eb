/*
 * Checks the main property client and its Prospect and Contract sub-clients. Lookups escape
 * free-text values in the path and turn a 404 or blank input into null. Contract updates turn a
 * 400 body into a validation result and throw on other failures. The search builds its query from
 * only the filters that are set. A handler either returns one canned answer or, chained with Then
 * before use, returns the queued answers in order, one per call.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Property;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyServiceApiTests
{
    [Fact]
    public async Task GetProspectIdByContractNumber_EscapesNumberAndReadsId()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, "42");
        var api = new PropertyServiceApi(handler.Client());

        var id = await api.GetProspectIdByContractNumberAsync("AB 12/3");

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        // The escaped URI form is compared so the slash shows as %2F, which keeps the whole number
        // in one path segment.
        Assert.Equal("api/Property/GetProspectIdByContractNumber/AB%2012%2F3", handler.Last.Uri.GetComponents(UriComponents.PathAndQuery, UriFormat.UriEscaped).TrimStart('/'));
        Assert.Equal(42, id);
    }

    [Fact]
    public async Task GetProspectIdByContractNumber_GivesNullOn404AndSendsNothingForEmptyNumber()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new PropertyServiceApi(handler.Client());

        // A 404 gives null rather than an exception.
        Assert.Null(await api.GetProspectIdByContractNumberAsync("X9"));
        Assert.Single(handler.Requests);

        // Blank and null numbers return null before any request is made, so the recorded count
        // stays at one.
        Assert.Null(await api.GetProspectIdByContractNumberAsync("  "));
        Assert.Null(await api.GetProspectIdByContractNumberAsync(null!));
        Assert.Single(handler.Requests);
    }

    [Fact]
    public async Task UpdateContract_PutsRequestAndReturnsServerValidationMessagesOn400()
    {
        // Three answers are queued, one for each of the update calls below.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.OK, "")
            .Then(HttpStatusCode.BadRequest, """{"isValid":false,"errorMessages":["Price required","Commission too high"]}""")
            .Then(HttpStatusCode.InternalServerError, "boom");
        var api = new PropertyServiceApi(handler.Client());
        var request = new UpdateContractRequest { ContractPropertyId = 7, ContractPropertyNumber = "C-7" };

        var ok = await api.UpdateContractAsync(5, request);
        // An empty 200 body is read as a valid result.
        Assert.True(ok.IsValid);
        Assert.Equal(HttpMethod.Put, handler.Last.Method);
        Assert.Equal("api/Property/UpdateContract/5", handler.Last.PathAndQuery);
        using (var body = JsonDocument.Parse(handler.Last.Body!))
            Assert.Equal("C-7", body.RootElement.GetProperty("contractPropertyNumber").GetString());

        var invalid = await api.UpdateContractAsync(5, request);
        Assert.False(invalid.IsValid);
        // A 400 body is parsed into the validation result and returned rather than thrown.
        Assert.Equal(new[] { "Price required", "Commission too high" }, invalid.ErrorMessages);

        // xUnit's ThrowsAsync matches the exact type, so other failures surface as a plain
        // Exception whose message includes the response body.
        var ex = await Assert.ThrowsAsync<Exception>(() => api.UpdateContractAsync(5, request));
        Assert.Contains("boom", ex.Message);
    }

    [Fact]
    public async Task GetPropertyDetailsByPropertyId_KeepsTheAgentNamesTheServerSends()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"agent":{"agentFirstName":"Ana","agentLastName":"Silva","agentFullName":"Ana Silva"}}""");

        var details = await new PropertyServiceApi(handler.Client()).GetPropertyDetailsByPropertyIdAsync(3);

        Assert.Equal("api/Property/GetPropertyDetailsByPropertyId/3", handler.Last.PathAndQuery);
        Assert.Equal("Ana", details.Agent.AgentFirstName);
        Assert.Equal("Silva", details.Agent.AgentLastName);
        // Initials are derived from the first and last names the server sent.
        Assert.Equal("AS", details.Agent.Initials);
    }

    [Fact]
    public async Task PropertiesByCurrentUser_AddsOnlyTheFiltersSet()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"items":[{"propertyId":3}],"totalCount":1}""");
        var api = new PropertyServiceApi(handler.Client());

        var page = await api.GetAllPropertiesByCurrentUserAsync(0, 20, new PropertySearchRequest
        {
            SearchTerm = "t 2", BusinessTypeId = 1, UserId = "u 1", MinPrice = 1500.5m, ProspectStatusTypeIds = new List<int> { 2, 3 }
        });

        // Only the filters that are set appear, in the order the client writes them. Spaces are
        // form-encoded as plus signs, the user key is written in lower case, the decimal uses a
        // point and each status id repeats its key.
        Assert.Equal("api/property/GetAllPropertiesByCurrentUser/0/20?businessTypeId=1&userid=u+1&searchTerm=t+2&minPrice=1500.5&prospectStatusTypeIds=2&prospectStatusTypeIds=3",
            handler.Last.PathAndQuery);
        Assert.Equal(3, Assert.Single(page.Items).PropertyId);
    }

    [Fact]
    public async Task Prospect_CreatePostsRequestWithFeatureFlagAndReadsId()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, "17");
        var api = new PropertyServiceApi(handler.Client());

        var id = await api.Prospect.CreateAsync(new CreateOrUpdateProspectRequest { BusinessTypeId = 1, AgencyId = 2, UserId = "u1" }, true);

        Assert.Equal(17, id);
        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        // The feature flag travels as a lower-case query value, while the prospect itself goes in
        // the body.
        Assert.Equal("api/Property/Prospect?creationWithPropertyFeatures=true", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.Equal("u1", body.RootElement.GetProperty("userId").GetString());
    }

    [Fact]
    public async Task Contract_ExpiredProposalCheckReadsFlags()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"isExpired":true,"blockOnExpired":false}""");
        var api = new PropertyServiceApi(handler.Client());

        var check = await api.Contract.GetExpiredContractProposalCheckAsync("C-7");

        // The contract number is placed in the path as given.
        Assert.Equal("api/Property/Contract/ExpiredProposalCheck/C-7", handler.Last.PathAndQuery);
        Assert.True(check.IsExpired);
        Assert.False(check.BlockOnExpired);
    }
}
