/*
 * Exercises the training-course client against a recording handler. The list call must encode its
 * filters into the route and query string. Course creation must switch between a multipart body
 * and plain JSON depending on whether an image is given. Error statuses must become null, or an
 * exception built from the server's validation messages. Each assertion reads the handler's last
 * captured request after the call.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using RealEstate.Shared.APIRequestModels.Training;
using RealEstate.Shared.APIServices;
using RealEstate.Shared.APIServices.Interfaces;
using RealEstate.Shared.APIServices.Models;

namespace RealEstate.Shared.Tests;

public class TrainingCourseServiceApiTests
{
    [Fact]
    public async Task GetAllTrainingCourses_SendsTheFiltersAndDefaultOrder_AndMapsThePage()
    {
        var handler = new RecordingHandler(body: """{"items":[{"courseId":12,"title":"Negotiation","categoryName":"Sales","ratingAverage":4.5}],"totalCount":31}""");
        ITrainingCourseServiceApi api = new TrainingCourseServiceApi(handler.Client());

        var page = await api.GetAllTrainingCoursesAsync(20, 10, new TrainingCourseSearchRequest { SearchTerm = "close deals", CategoryId = 3, IsFeatured = true });

        // The expected query encodes spaces as '+' and keeps the filters in the order search term,
        // category, featured. It ends with orderBy=CreatedDate and order=DESC even though the
        // request sets neither.
        Assert.Equal("api/TrainingCourse/GetAllTrainingCourses/20/10?searchTerm=close+deals&categoryId=3&isFeatured=true&orderBy=CreatedDate&order=DESC",
            handler.Last.PathAndQuery);
        Assert.Equal(31, page.TotalCount);
        var course = Assert.Single(page.Items);
        Assert.Equal(12, course.CourseId);
        Assert.Equal("Sales", course.CategoryName);
        Assert.Equal(4.5m, course.RatingAverage);
    }

    [Fact]
    public async Task CreateCourse_WithAnImage_SendsPayloadAndFileAsMultipart_WithoutOne_SendsJson()
    {
        // The bare body 77 is read as the new course's id, and both CreateCourseAsync calls below
        // get this same reply.
        var handler = new RecordingHandler(body: "77");
        var api = new TrainingCourseServiceApi(handler.Client());
        var request = new CreateTrainingCourseRequest
        {
            Title = "Negotiation",
            Slug = "negotiation",
            Modules = { new CreateTrainingCourseModuleRequest { Title = "Basics", Order = 1 } }
        };
        var hero = new CourseImageUpload { Content = new MemoryStream(Encoding.ASCII.GetBytes("JPEGDATA")), FileName = "hero.jpg", ContentType = "image/jpeg" };

        // With a hero image the request goes to the with-images route. The request object is
        // serialized into a part named payload, and the unset thumbnail adds no part.
        Assert.Equal(77, await api.CreateCourseAsync(request, heroImage: hero));
        Assert.Equal("api/TrainingCourse/with-images", handler.Last.PathAndQuery);
        Assert.Equal("multipart/form-data", handler.Last.ContentType);
        Assert.Contains("name=payload", handler.Last.Body);
        Assert.Contains("\"modules\":[{\"title\":\"Basics\"", handler.Last.Body);
        Assert.Contains("name=heroImage; filename=hero.jpg", handler.Last.Body);
        Assert.Contains("JPEGDATA", handler.Last.Body);
        Assert.DoesNotContain("thumbnailImage", handler.Last.Body);

        // Without images the same request object is posted as camel-cased JSON to the base route.
        await api.CreateCourseAsync(request);
        Assert.Equal("api/TrainingCourse", handler.Last.PathAndQuery);
        Assert.Equal("application/json", handler.Last.ContentType);
        Assert.Equal("negotiation", JsonDocument.Parse(handler.Last.Body!).RootElement.GetProperty("slug").GetString());
    }

    [Fact]
    public async Task Errors_MissingProgressIsNull_FailedCallsThrowTheValidationMessages()
    {
        var handler = new RecordingHandler(HttpStatusCode.NotFound, "");
        var api = new TrainingCourseServiceApi(handler.Client());

        Assert.Null(await api.GetCourseProgressAsync(12));
        Assert.Equal("api/TrainingCourse/12/progress", handler.Last.PathAndQuery);

        handler.Then(HttpStatusCode.BadRequest, """{"title":"One or more errors","errors":{"Slug":["Slug already used."],"Title":["Title is required."]}}""");
        var ex = await Assert.ThrowsAsync<InvalidOperationException>(() => api.PublishCourseAsync(12));
        // The message is the validation texts joined by one space, in the order they appear in the
        // errors object; the title field is not part of it.
        Assert.Equal("Slug already used. Title is required.", ex.Message);
        Assert.Equal("api/TrainingCourse/12/publish", handler.Last.PathAndQuery);
    }
}
