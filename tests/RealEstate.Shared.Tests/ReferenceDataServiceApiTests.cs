using System.Net;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class ReferenceDataServiceApiTests
{
    [Fact]
    public async Task Reference_ListsReadIdsAndNames()
    {
        // The three answers are consumed in call order, so the three calls below must stay in this
        // sequence.
        var handler = new RecordingHandler()
            .Then(HttpStatusCode.OK, """[{"leadSourceTypeId":2,"leadSourceTypeName":"Idealista","leadSourceTypeLogo":"idealista.png"}]""")
            .Then(HttpStatusCode.OK, """[{"knowsUsById":5,"knowsUsByName":"Friend"}]""")
            .Then(HttpStatusCode.OK, """{"postalCode1":"1000-001","parentCode":"1000","municipalityId":11}""");
        var api = new ReferenceDataServiceApi(handler.Client());

        var source = Assert.Single(await api.GetRefLeadSourceTypesAsync());
        Assert.Equal("api/referencedata/RefLeadSourceTypes", handler.Last.PathAndQuery);
        Assert.Equal(2, source.LeadSourceTypeId);
        Assert.Equal("idealista.png", source.LeadSourceTypeLogo);

        var knowsUs = Assert.Single(await api.GetRefKnowsUsByTypesAsync());
        Assert.Equal("api/referencedata/RefKnowsUsByTypes", handler.Last.PathAndQuery);
        Assert.Equal("Friend", knowsUs.KnowsUsByName);

        // The postal code goes into the path unchanged, hyphen included.
        var postal = await api.GetPostalCodeParentAsync("1000-001");
        Assert.Equal("api/referencedata/GetPostalCodeParent/1000-001", handler.Last.PathAndQuery);
        Assert.Equal(11, postal.MunicipalityId);
    }
}
