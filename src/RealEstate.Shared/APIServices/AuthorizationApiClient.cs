/*
 * Posts authorization evaluation requests as JSON. Request and response types are chosen by the
 * caller. Single and batch evaluation share one private sender. A failure status, transport error,
 * deserialization error or cancellation all return default(TResponse), which is null for reference
 * types and false or 0 for value types. Callers therefore cannot tell a failed call from an empty
 * result.
 */
using System.Net.Http.Json;

namespace RealEstate.Shared.APIServices;

/// <summary>
/// JSON HTTP to the authorization controller.
/// </summary>
public class AuthorizationApiClient
{
    private readonly HttpClient _http;

    /// <summary>
    /// A null client is rejected at construction rather than on first use.
    /// </summary>
    public AuthorizationApiClient(HttpClient http) => _http = http ?? throw new ArgumentNullException(nameof(http));

    public async Task<TResponse?> EvaluateAsync<TRequest, TResponse>(TRequest request, CancellationToken cancellationToken = default)
    {
        // Thrown outside PostAsync's try block, so this exception reaches the caller instead of
        // becoming default.
        if (request == null) throw new ArgumentNullException(nameof(request));
        return await PostAsync<TRequest, TResponse>("api/authorization/evaluate", request, cancellationToken);
    }

    public async Task<TResponse?> EvaluateBatchAsync<TRequest, TResponse>(TRequest request, CancellationToken cancellationToken = default)
    {
        if (request == null) throw new ArgumentNullException(nameof(request));
        return await PostAsync<TRequest, TResponse>("api/authorization/evaluate-batch", request, cancellationToken);
    }

    private async Task<TResponse?> PostAsync<TRequest, TResponse>(string url, TRequest request, CancellationToken cancellationToken)
    {
        try
        {
            var response = await _http.PostAsJsonAsync(url, request, cancellationToken);
            // Any non-2xx status returns default without reading the body.
            if (!response.IsSuccessStatusCode)
                return default;
            return await response.Content.ReadFromJsonAsync<TResponse>(cancellationToken);
        }
        catch
        {
            // The bare catch also swallows OperationCanceledException, so a cancelled call returns
            // default instead of throwing.
            return default;
        }
    }
}
