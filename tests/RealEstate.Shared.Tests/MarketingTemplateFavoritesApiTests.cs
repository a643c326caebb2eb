/*
 * Checks that MarketingTemplateFavoritesApi.AddFavoriteAsync POSTs to a path ending in the
 * template id, and maps the returned id and favorite flag.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class MarketingTemplateFavoritesApiTests
{
    [Fact]
    public async Task AddFavorite_PostsTheTemplateAndMapsTheState()
    {
        var templateId = Guid.Parse("6f1c2a8e-0000-4000-8000-000000000003");
        // The answer echoes the same id, so the mapped TemplateId can be compared with it.
        var handler = new RecordingHandler(body: $$"""{"templateId":"{{templateId}}","isFavorite":true}""");
        var api = new MarketingTemplateFavoritesApi(handler.Client());

        var result = await api.AddFavoriteAsync(templateId);

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal($"api/MarketingTemplateFavorites/{templateId:D}", handler.Last.PathAndQuery);
        Assert.Equal(templateId, result.TemplateId);
        Assert.True(result.IsFavorite);
    }
}
