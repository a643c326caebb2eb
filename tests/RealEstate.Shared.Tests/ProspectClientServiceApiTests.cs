using System.Net;
using RealEstate.Shared.APIRequestModels.Property.Prospect;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ProspectClientServiceApiTests
{
    [Fact]
    public async Task GetAllProspectClientsByCurrentUser_SendsTheSetFiltersAndParsesThePage()
    {
        var h = new RecordingHandler(HttpStatusCode.OK, """
            {"items":[{"prospectClientId":7,"contactName":"Ana Silva","businessTypeName":"Sale"}],"totalCount":1}
            """);
        var search = new ProspectClientSearchRequest
        {
            SearchTerm = "ana", BusinessTypeId = 1, CreateStartDate = new DateTime(2025, 1, 31), EnviadaKanban = false, ShowAllKanban = true
        };

        var page = await new ProspectClientServiceApi(h.Client()).GetAllProspectClientsByCurrentUserAsync(0, 10, search);

        Assert.Equal(HttpMethod.Get, h.Last.Method);
        // The date is written as yyyy/MM/dd under the lowercase key "createstartdate". A false
        // flag is still sent, because only unset values are omitted.
        Assert.Equal("api/prospectclient/GetAllProspectClientsByCurrentUser/0/10?businessTypeId=1&createstartdate=2025/01/31&searchTerm=ana&enviadaKanban=false&showAllKanban=true",
            h.Last.PathAndQuery);
        var client = Assert.Single(page.Items);
        Assert.Equal(7, client.ProspectClientId);
        Assert.Equal("Ana Silva", client.ContactName);
    }
}
