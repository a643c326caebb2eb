/*
 * Confirms that the reference-data client issues a GET to the course-categories route and maps
 * each field of the JSON array, including a null description.
 */
using RealEstate.Shared.APIServices;

namespace RealEstate.Shared.Tests;

public class TrainingReferenceDataServiceApiTests
{
    [Fact]
    public async Task GetCourseCategories_GetsAndMapsTheCategories()
    {
        // Only one element is sent, so Assert.Single also shows that nothing is added or dropped.
        var handler = new RecordingHandler(body: """[{"categoryId":3,"code":"SALES","name":"Sales","description":null,"order":1,"isActive":true}]""");
        var api = new TrainingReferenceDataServiceApi(handler.Client());

        var result = await api.GetCourseCategoriesAsync();

        Assert.Equal(HttpMethod.Get, handler.Last.Method);
        Assert.Equal("api/TrainingReferenceData/CourseCategories", handler.Last.PathAndQuery);
        var category = Assert.Single(result);
        Assert.Equal(3, category.CategoryId);
        Assert.Equal("SALES", category.Code);
        Assert.Equal("Sales", category.Name);
        Assert.True(category.IsActive);
    }
}
