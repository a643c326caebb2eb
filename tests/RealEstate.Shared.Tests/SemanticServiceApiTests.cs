using System.Text.Json;
using RealEstate.Shared.APIRequestModels.AIGenerative;
using RealEstate.Shared.APIResponseModels.SK;
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class SemanticServiceApiTests
{
    [Fact]
    public async Task AskQuestion_PostsTheQueryAndTypesTheFunctionData()
    {
        // Top-level keys are PascalCase here. The Function value decides which type Data is read
        // into.
        var handler = new RecordingHandler(body: """
            {"Function":"generate_marketing_plan","Data":{"FunctionName":"generate_marketing_plan","ContractPropertyNumber":"CP-9","MarketingPlan":"Open house on Saturday"}}
            """);
        var api = new SemanticServiceApi(handler.Client());

        var result = await api.AskQuestionAsync("Plan for CP-9?");

        Assert.Equal(HttpMethod.Post, handler.Last.Method);
        Assert.Equal("api/semantic/chat", handler.Last.PathAndQuery);
        // The question is sent as a bare JSON string, not wrapped in an object.
        Assert.Equal("Plan for CP-9?", JsonDocument.Parse(handler.Last.Body!).RootElement.GetString());
        Assert.Equal("generate_marketing_plan", result.Function);
        var plan = Assert.IsType<SemanticGenerateMarketingPlanResponse>(result.Data);
        Assert.Equal("CP-9", plan.ContractPropertyNumber);
        Assert.Equal("Open house on Saturday", plan.MarketingPlan);
    }

    [Fact]
    public async Task AskQuestion_PropertiesByLocation_ArrayBecomesAList()
    {
        // For this function Data is an array and becomes a list. An item without MunicipalityName
        // is still accepted.
        var handler = new RecordingHandler(body: """
            {"Function":"get_properties_by_location","Data":[{"ContractPropertyNumber":"CP-1","MunicipalityName":"Lisboa"},{"ContractPropertyNumber":"CP-2"}]}
            """);
        var api = new SemanticServiceApi(handler.Client());

        var result = await api.AskQuestionAsync("Flats in Lisboa");

        var properties = Assert.IsType<List<SemanticPropertyInfoResponse>>(result.Data);
        Assert.Equal(2, properties.Count);
        Assert.Equal("Lisboa", properties[0].MunicipalityName);
    }

    [Fact]
    public async Task TranslationPrompt_PostsThePromptAndReturnsTheText()
    {
        // "Bonjour" is not valid JSON. The method returns the body as text.
        var handler = new RecordingHandler(body: "Bonjour");
        var api = new SemanticServiceApi(handler.Client());

        var text = await api.TranslationPromptAsync(new TranslationPromptRequest { Content = "Hello", OutputLanguage = "fr" });

        Assert.Equal("api/semantic/prompts/translation", handler.Last.PathAndQuery);
        var body = JsonDocument.Parse(handler.Last.Body!).RootElement;
        Assert.Equal("Hello", body.GetProperty("content").GetString());
        Assert.Equal("fr", body.GetProperty("outputLanguage").GetString());
        Assert.Equal("Bonjour", text);
    }
}
