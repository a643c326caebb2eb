// Plain stand-in for the RealEstate REST API (the back end is not in this repository and can't be had here).
// It has no routes and no logic of its own: for "METHOD /a/b/c?q" it answers <data>/a/b/c.METHOD.json if that file
// exists, else <data>/a/b/c.json, with 200 and application/json; with no such file, 404.
// Usage: dotnet run --project stubs/RealEstate.Api.Standin -- --urls http://127.0.0.1:5080 [--data DIR]
var builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders();
var app = builder.Build();
var dataDir = Path.GetFullPath(app.Configuration["data"] ?? Path.Combine(app.Environment.ContentRootPath, "data"));

app.Run(async context =>
{
    var request = context.Request;
    var body = await new StreamReader(request.Body).ReadToEndAsync();
    Console.WriteLine($"{request.Method} {request.Path}{request.QueryString} {body}");

    var path = Path.GetFullPath(Path.Combine(dataDir, request.Path.Value!.Trim('/')));
    var file = new[] { $"{path}.{request.Method}.json", $"{path}.json" }
        .FirstOrDefault(f => f.StartsWith(dataDir) && File.Exists(f));
    if (file is null)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        return;
    }

    context.Response.ContentType = "application/json";
    await context.Response.SendFileAsync(file);
});

app.Run();
