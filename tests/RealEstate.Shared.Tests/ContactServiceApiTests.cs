/*
 * Checks ContactServiceApi query building, how each error status is mapped, and one request
 * model's validation message. The filter tests pin exact queries, including the default ordering
 * appended after the filters. In the error test, Then changes the reply between calls, so one API
 * instance goes through 403, 409, 400 and 500. A 403 gives a result with no contact but an owner
 * id. A 409 gives a failed tuple with the server message. A 400 on merge gives an
 * InvalidOperationException with the server's Message, and a 500 gives an HttpRequestException.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Contact;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.Resources;

namespace RealEstate.Shared.Tests;

public class ContactServiceApiTests
{
    [Fact]
    public async Task GetAllContacts_SendsTheFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"items":[{"contactId":42,"firstName":"Ana","lastName":"Silva","email":"ana@x.pt","isFavorite":true,"tags":["vip"]}],"totalCount":1}
            """);
        var search = new ContactSearchRequest { SearchTerm = "ana silva", Hot = true, AgencyId = 4 };

        var page = await new ContactServiceApi(h.Client()).GetAllContactsAsync(0, 25, search);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // Skip and take (0, 25) are path segments, and the space in the search term is encoded as
        // '+'. Hot renders as lower-case true under the key hot, and AgencyId goes under
        // lower-case agencyid. orderBy=CreatedDate&order=DESC is appended although the search set
        // no ordering.
        Assert.Equal("api/contact/GetAllContacts/0/25?searchTerm=ana+silva&hot=true&agencyid=4&orderBy=CreatedDate&order=DESC", h.Last.PathAndQuery);
        var contact = Assert.Single(page.Items);
        Assert.Equal(42, contact.ContactId);
        Assert.Equal("ana@x.pt", contact.Email);
        Assert.True(contact.IsFavorite);
        Assert.Equal("vip", contact.Tags.Single());
    }

    [Fact]
    public async Task ExportToExcel_SendsTheFavouriteFilterAndReturnsTheFileUrl()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, "https://files.test/contacts.xlsx");

        var url = await new ContactServiceApi(h.Client()).ExportToExcel(new ContactSearchRequest { IsFavorite = true });

        // Here the boolean renders as "True" with a capital T, unlike hot=true above, and the same
        // default ordering follows it.
        Assert.Equal("api/contact/ExportToExcel?isfavorite=True&orderBy=CreatedDate&order=DESC", h.Last.PathAndQuery);
        // The response body is returned as the URL string without being parsed as JSON.
        Assert.Equal("https://files.test/contacts.xlsx", url);
    }

    [Fact]
    public async Task Error_StatusesGiveTheCodedResults()
    {
        var h = new RecordingHandler(HttpStatusCode.Forbidden, """{"ownerName":"Rui"}""");
        var api = new ContactServiceApi(h.Client());

        // A 403 does not throw: the result has a null contact and a UserId taken from the body's
        // ownerName.
        var denied = await api.GetByIdAsync(42);
        Assert.Equal("api/contact/42", h.Last.PathAndQuery);
        Assert.Null(denied.ContactViewResponse);
        Assert.Equal("Rui", denied.UserId);

        h.Then(HttpStatusCode.Conflict, """{"message":"email in use"}""");
        var patch = await api.PatchContactChannelsAsync(42, new PatchContactChannelsRequest { Email = "a@b.pt" });
        Assert.Equal(HttpMethod.Patch, h.Last.Method);
        Assert.Equal("api/contact/PatchContactChannels/42", h.Last.PathAndQuery);
        // The lower-case success and errorMessage members are tuple fields. A 409 gives success
        // false and the message from the JSON body.
        Assert.False(patch.success);
        Assert.Equal("email in use", patch.errorMessage);

        h.Then(HttpStatusCode.BadRequest, """{"Message":"merge refused"}""");
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.MergeContactsAsync(new MergeContactsRequest { TargetContactId = 1, SourceContactId = 2 }));
        // The server's capitalised Message field becomes the exception text.
        Assert.Equal("merge refused", ex.Message);
        using var body = JsonDocument.Parse(h.Last.Body!);
        Assert.Equal(2, body.RootElement.GetProperty("sourceContactId").GetInt64());

        h.Then(HttpStatusCode.InternalServerError, "");
        // A 500 with an empty body throws HttpRequestException, and the note endpoint puts the id
        // before the "note" segment.
        await Assert.ThrowsAsync<HttpRequestException>(() => api.SaveNoteAsync(42, new UpdateContactNoteRequest { ContactId = 42, Note = "call back" }));
        Assert.Equal("api/contact/42/note", h.Last.PathAndQuery);
    }

    [Fact]
    public void CreateContactRequest_EmptyFirstNameGivesTheResourceMessage()
    {
        var request = new CreateContactRequest { FirstName = "", Email = "ana@x.pt" };
        var results = new List<ValidationResult>();

        // validateAllProperties makes the validator check every attribute, not only Required ones.
        // A single error results, so the given Email passes.
        var valid = Validator.TryValidateObject(request, new ValidationContext(request), results, validateAllProperties: true);

        Assert.False(valid);
        var error = Assert.Single(results);
        // The text comes from the ErrorMessages resource key FirstNameRequired. The two asserts
        // pin both its English value and its link to the resource.
        Assert.Equal("The first name is required.", error.ErrorMessage);
        Assert.Equal(ErrorMessages.ResourceManager.GetString("FirstNameRequired"), error.ErrorMessage);
        Assert.Contains(nameof(CreateContactRequest.FirstName), error.MemberNames);
    }
}
