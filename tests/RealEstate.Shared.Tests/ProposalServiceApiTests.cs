/*
 * Tests ProposalServiceApi over a recording handler. The tests cover query building from optional
 * filters, JSON mapping of list pages and proposals, and how error statuses become exceptions with
 * fixed messages.
 */
using System.Net;
using RealEstate.Shared.APIRequestModels.Proposal;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ProposalServiceApiTests
{
    [Fact]
    public async Task ItemsList_AddsOnlyTheFiltersSetAndReadsPage()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"items":[{"proposalId":5,"contractPropertyNumber":"C-1"}],"totalCount":9}""");
        var api = new ProposalServiceApi(handler.Client());

        var page = await api.GetProposalItemsListAsync(10, 5, new ProposalItemListSearchRequest { SearchTerm = "rua a", ProposalId = 5 });

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        // Only the two filters that were set appear in the query. The space in "rua a" is encoded
        // as a plus sign, unlike the %20 the marketing client produces.
        Assert.Equal("api/Proposal/GetProposalItemsList/10/5?searchTerm=rua+a&proposalId=5", handler.Last.PathAndQuery);
        Assert.Equal(9, page.TotalCount);
        Assert.Equal("C-1", Assert.Single(page.Items).ContractPropertyNumber);
    }

    [Fact]
    public async Task GetProposal_ReadsTheExternalClientsDocumentTypeName()
    {
        // The JSON holds only the document type fields, so deserialization must succeed even when
        // the other proposal properties are missing.
        var handler = new RecordingHandler(HttpStatusCode.OK,
            """{"externalClientIdentificationDocumentTypeId":1,"externalClientIdentificationDocumentTypeName":"Cartão de Cidadão"}""");
        var api = new ProposalServiceApi(handler.Client());

        var proposal = await api.GetProposalAsync(3);

        Assert.Equal(1, proposal.ExternalClientIdentificationDocumentTypeId);
        Assert.Equal("Cartão de Cidadão", proposal.ExternalClientIdentificationDocumentTypeName);
    }

    [Fact]
    public async Task Errors_ThrowNotFoundOrStatusMessages()
    {
        // Here a 404 throws, unlike GetAgentReviewAsync in the marketing client, which returns
        // null.
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new ProposalServiceApi(handler.Client());
        // ThrowsAsync<Exception> matches the exact type, so a derived exception class would fail
        // this assertion.
        var ex = await Assert.ThrowsAsync<Exception>(() => api.GetProposalAsync(3));
        Assert.Equal("Proposal Id not found.", ex.Message);
        Assert.Equal("api/Proposal/GetProposal/3", handler.Last.PathAndQuery);

        // A fresh handler returns 500, and the expected message ends with the status enum name,
        // InternalServerError.
        api = new ProposalServiceApi(new RecordingHandler(HttpStatusCode.InternalServerError, "").Client());
        ex = await Assert.ThrowsAsync<Exception>(() => api.GetProposalSummaryAsync(3));
        Assert.Equal("Error fetching proposal summary: InternalServerError", ex.Message);
    }
}
