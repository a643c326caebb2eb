using System.Net;
using System.Text;

namespace RealEstate.Shared.Tests;

/// <summary>
/// Records every request a client sends and answers each with the status and JSON body the test gives
/// (the last answer repeats when the test gives fewer answers than requests).
/// </summary>
public sealed class RecordingHandler : HttpMessageHandler
{
    private readonly Queue<(HttpStatusCode Status, string Body)> _answers = new();
    /// <summary>
    /// Answer used once the queue is empty. Each dequeued answer replaces it, so the last queued
    /// answer keeps repeating.
    /// </summary>
    private (HttpStatusCode Status, string Body) _last = (HttpStatusCode.OK, "{}");

    public List<RecordedRequest> Requests { get; } = new();

    /// <summary>
    /// Throws ArgumentOutOfRangeException when no request has been sent yet.
    /// </summary>
    public RecordedRequest Last => Requests[^1];

    public RecordingHandler(HttpStatusCode status = HttpStatusCode.OK, string body = "{}") => _last = (status, body);

    /// <summary>Queues the answer for the next request.</summary>
    public RecordingHandler Then(HttpStatusCode status, string body)
    {
        _answers.Enqueue((status, body));
        return this;
    }

    /// <summary>An HttpClient over this handler, with the back end at http://api.test/.</summary>
    public HttpClient Client() => new(this) { BaseAddress = new Uri("http://api.test/") };

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // The body is read into a string here so tests can inspect it after the call returns. It
        // is null when the request has no content.
        string? body = request.Content is null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
        Requests.Add(new RecordedRequest(request.Method, request.RequestUri!, body, request.Content?.Headers.ContentType?.MediaType, request.Headers));

        // Queued answers are used in order, one per request, ahead of the constructor's answer.
        if (_answers.Count > 0)
            _last = _answers.Dequeue();

        return new HttpResponseMessage(_last.Status)
        {
            Content = new StringContent(_last.Body, Encoding.UTF8, "application/json"),
            RequestMessage = request
        };
    }
}

public sealed record RecordedRequest(HttpMethod Method, Uri Uri, string? Body, string? ContentType, System.Net.Http.Headers.HttpRequestHeaders Headers)
{
    /// <summary>Path and query, without the leading slash.</summary>
    public string PathAndQuery => Uri.PathAndQuery.TrimStart('/');
}
