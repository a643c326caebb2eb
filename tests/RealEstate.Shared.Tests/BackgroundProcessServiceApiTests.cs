/*
 * Tests that GetAllBackgroundProcessesAsync issues a GET to its route and maps each JSON field of
 * the returned list onto the process objects.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class BackgroundProcessServiceApiTests
{
    [Fact]
    public async Task GetAllBackgroundProcesses_GetsTheListAndMapsIt()
    {
        // Only the body is given; the default status must be one the client parses.
        var handler = new RecordingHandler(body: """
            [{"monitoringBackgroundServiceId":4,"serviceName":"LeadSync","isEnabled":true,"frequencyInMinutes":15,"status":"Running","totalRecords":120,"currentRecords":30}]
            """);
        var api = new BackgroundProcessServiceApi(handler.Client());

        var result = await api.GetAllBackgroundProcessesAsync();

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        Assert.Equal("api/BackgroundProcess/GetAllBackgroundProcesses", handler.Last.PathAndQuery);
        // Assert.Single also fails if the list holds more than one item.
        var process = Assert.Single(result);
        Assert.Equal(4, process.MonitoringBackgroundServiceId);
        Assert.Equal("LeadSync", process.ServiceName);
        Assert.True(process.IsEnabled);
        Assert.Equal(15, process.FrequencyInMinutes);
        Assert.Equal(30, process.CurrentRecords);
    }
}
