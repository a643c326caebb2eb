/*
 * Checks the property checklist client. Toggling an item sends a PATCH with the item id in the
 * path, the property as a query value and the checked flag in the body, then reads the updated
 * item. Reading a property's checklists returns a group per checklist type with its counts. A
 * failing status surfaces as HttpRequestException, with no message taken from the body.
 */
using System.Net;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Overview;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class PropertyChecklistServiceApiTests
{
    [Fact]
    public async Task ToggleItem_PatchesItemAndReadsIt()
    {
        var handler = new RecordingHandler(HttpStatusCode.OK, """{"checklistItemId":3,"title":"Keys","isChecked":true,"itemOrder":2}""");
        var api = new PropertyChecklistServiceApi(handler.Client());

        var item = await api.ToggleItemAsync(3, 8, new ToggleChecklistItemRequest { IsChecked = true });

        Assert.Equal(HttpMethod.Patch, handler.Last.Method);
        Assert.Equal("api/property-checklist/item/3/toggle?prospectPropertyId=8", handler.Last.PathAndQuery);
        using var body = JsonDocument.Parse(handler.Last.Body!);
        Assert.True(body.RootElement.GetProperty("isChecked").GetBoolean());
        Assert.Equal("Keys", item.Title);
        Assert.True(item.IsChecked);

        // Then swaps the handler's answer so the same client can be reused for the read.
        handler.Then(HttpStatusCode.OK, """[{"checklistTypeId":1,"totalCount":4,"items":[{"checklistItemId":3}]}]""");
        var lists = await api.GetByProspectPropertyIdAsync(8);
        Assert.Equal("api/property-checklist/8", handler.Last.PathAndQuery);
        Assert.Equal(4, Assert.Single(lists).TotalCount);
    }

    [Fact]
    public async Task ToggleItem_ErrorThrows()
    {
        var api = new PropertyChecklistServiceApi(new RecordingHandler(HttpStatusCode.NotFound, "").Client());
        await Assert.ThrowsAsync<HttpRequestException>(() => api.ToggleItemAsync(3, 8, new ToggleChecklistItemRequest()));
    }
}
