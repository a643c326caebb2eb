using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using RealEstate.Shared.APIRequestModels.Marketing;
using RealEstate.Shared.APIResponseModels.MarketingTemplates;
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices
{
    /// <summary>
    /// HTTP client wrapper around the Marketing Templates service.
    /// </summary>
    public class MarketingTemplatesApi : IMarketingTemplatesApi
    {
        /// <summary>
        /// Shared by all methods; each call creates and disposes its own request and response
        /// messages around this client.
        /// </summary>
        private readonly HttpClient _http;
        /// <summary>
        /// Supplies BaseUrl and ApiKey. Both are read again on every call rather than copied here,
        /// so changes made to this options object after construction affect later requests.
        /// </summary>
        private readonly MarketingTemplatesApiOptions _options;

        /// <summary>
        /// Both arguments are stored as given; nothing is validated until the first call reads the
        /// options.
        /// </summary>
        public MarketingTemplatesApi(HttpClient http, MarketingTemplatesApiOptions options)
        {
            _http = http;
            _options = options;
        }

        /// <summary>
        /// Requests the list of variables for a given template. Optionally forces a refresh of the cached metadata.
        /// </summary>
        public async Task<TemplateVarsResponse> GetTemplateVarsAsync(
            Guid templateId,
            bool forceRefresh = false,
            string? userTag = null,
            CancellationToken ct = default)
        {
            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            // The D format writes the Guid as 36 characters with hyphens and no braces. The flag
            // is spelled out in lowercase because bool.ToString would produce "True" or "False".
            var url = $"{baseUrl}/v1/templates/{templateId:D}/vars?forceRefresh={(forceRefresh ? "true" : "false")}";

            using var req = new HttpRequestMessage(HttpMethod.Get, url);
            // The key header is attached only when a non-blank key is configured.
            // TryAddWithoutValidation skips parsing of the header value and returns false instead
            // of throwing.
            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            // Adds X-Tag only for a non-blank tag, and never replaces a tag already present.
            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);
            // Any non-2xx status throws HttpRequestException here before the body is read, so
            // callers of this method never see the service's error text.
            res.EnsureSuccessStatusCode();

            // Case-insensitive matching lets camelCase JSON bind to the PascalCase response
            // properties. An empty body makes DeserializeAsync throw JsonException rather than
            // return null.
            var payload = await JsonSerializer.DeserializeAsync<TemplateVarsResponse>(
                await res.Content.ReadAsStreamAsync(ct),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true },
                ct);

            // Only a literal JSON null reaches this fallback. The caller then gets a non-null
            // result that holds just the requested TemplateId, with every other field left at its
            // default.
            payload ??= new TemplateVarsResponse { TemplateId = templateId };
            return payload;
        }

        /// <summary>
        /// Fetches the stored metadata/history for a template so callers can refresh their local state.
        /// </summary>
        public async Task<MarketingTemplateDetailsResponse> GetTemplateDetailsAsync(
            Guid templateId,
            string? userTag = null,
            CancellationToken ct = default)
        {
            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}/details";

            using var req = new HttpRequestMessage(HttpMethod.Get, url);
            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            // Clear leaves exactly one Accept value on the request, application/json.
            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);
            res.EnsureSuccessStatusCode();

            // ReadFromJsonAsync uses the web serializer defaults, which also match names
            // case-insensitively. Unlike GetTemplateVarsAsync, this method treats a null payload
            // as an error and does not build a fallback.
            var details = await res.Content.ReadFromJsonAsync<MarketingTemplateDetailsResponse>(ct);
            return details ?? throw new InvalidOperationException("API returned null when fetching template details.");
        }

        /// <summary>
        /// Sends the full update as a PUT. Returns the details the service sends back, or a stub
        /// that holds only the Id when the reply is 204 or a JSON null.
        /// </summary>
        public async Task<MarketingTemplateDetailsResponse> UpdateTemplateAsync(
            Guid templateId,
            UpdateTemplateRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}";

            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions
            {
                PropertyNamingPolicy = null,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            });

            // The StringContent belongs to the request and is disposed with it when the method
            // returns.
            using var req = new HttpRequestMessage(HttpMethod.Put, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // On failure the body is read once as text, parsed into the structured error where
            // possible, printed, and then thrown as MarketingTemplatesApiException. That exception
            // carries the status, the error code and the raw body, so callers can inspect the
            // service's reason instead of receiving a bare HttpRequestException.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                var error = ParseTemplateError(raw);
                LogTemplateError($"update template {templateId:D}", res, error, raw);
                throw CreateTemplateApiException(res, $"update template {templateId:D}", error, raw);
            }

            // A 204 reply has no body, and reading empty content as JSON would throw, so a stub
            // carrying only the Id is returned instead.
            if (res.StatusCode == HttpStatusCode.NoContent)
            {
                return new MarketingTemplateDetailsResponse { Id = templateId };
            }

            var payload = await res.Content.ReadFromJsonAsync<MarketingTemplateDetailsResponse>(ct);
            // A literal JSON null body produces the same Id-only stub as 204.
            return payload ?? new MarketingTemplateDetailsResponse { Id = templateId };
        }

        /// <summary>
        /// POSTs the requested publish state. Returns the service's reply, or one built from the
        /// request when the reply deserializes to null.
        /// </summary>
        public async Task<ToggleTemplatePublishResponse> ToggleTemplatePublishAsync(
            Guid templateId,
            ToggleTemplatePublishRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}/publish";
            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions
            {
                PropertyNamingPolicy = null,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            });

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // The error body is only printed here. The throw comes from EnsureSuccessStatusCode
            // below, so callers get an HttpRequestException without the body text.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to toggle publish state for template {templateId:D}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();

            var payload = await res.Content.ReadFromJsonAsync<ToggleTemplatePublishResponse>(ct);
            // The fallback assumes the requested state took effect, since the status was
            // successful. For example, IsPublished=true with a null body returns the templateId
            // with IsPublished=true.
            payload ??= new ToggleTemplatePublishResponse
            {
                TemplateId = templateId,
                IsPublished = request.IsPublished
            };

            return payload;
        }

        /// <summary>
        /// Same flow as the publish toggle, but it POSTs to the featured path and the fallback
        /// echoes request.IsFeatured.
        /// </summary>
        public async Task<ToggleTemplateFeaturedResponse> ToggleTemplateFeaturedAsync(
            Guid templateId,
            ToggleTemplateFeaturedRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}/featured";
            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions
            {
                PropertyNamingPolicy = null,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            });

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // The body is printed for diagnosis only; the exception itself is raised by
            // EnsureSuccessStatusCode below.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to toggle featured state for template {templateId:D}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();

            var payload = await res.Content.ReadFromJsonAsync<ToggleTemplateFeaturedResponse>(ct);
            // A null reply is replaced by the requested featured state, paired with the
            // templateId.
            payload ??= new ToggleTemplateFeaturedResponse
            {
                TemplateId = templateId,
                IsFeatured = request.IsFeatured
            };

            return payload;
        }

        /// <summary>
        /// PATCHes the position of one template. Returns the updated details, or a stub carrying
        /// the Id and the requested sort order.
        /// </summary>
        public async Task<MarketingTemplateDetailsResponse> UpdateTemplateSortOrderAsync(
            Guid templateId,
            UpdateTemplateSortOrderRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}/sort-order";
            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions
            {
                PropertyNamingPolicy = null,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            });

            using var req = new HttpRequestMessage(HttpMethod.Patch, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // The body is logged before EnsureSuccessStatusCode throws, which keeps the service's
            // reason visible in console output.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to update sort order for template {templateId:D}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();

            // The fallback is built before branching so that both the 204 path and the null or
            // unparsable body path return the same Id plus DesiredSortOrder.
            var fallback = new MarketingTemplateDetailsResponse
            {
                Id = templateId,
                SortOrder = request.DesiredSortOrder
            };

            if (res.StatusCode == HttpStatusCode.NoContent)
            {
                return fallback;
            }

            // Unlike UpdateTemplateAsync, parse failures here are caught and logged rather than
            // thrown. For example, a 200 reply with malformed JSON prints the exception and
            // returns the fallback.
            MarketingTemplateDetailsResponse? payload = null;
            try
            {
                payload = await res.Content.ReadFromJsonAsync<MarketingTemplateDetailsResponse>(ct);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[MarketingTemplatesApi] Failed to parse sort order response for template {templateId:D}: {ex}");
            }

            return payload ?? fallback;
        }

        /// <summary>
        /// Sends a DELETE and returns nothing; any 2xx status counts as success and the body is
        /// ignored.
        /// </summary>
        public async Task DeleteTemplateAsync(
            Guid templateId,
            string? userTag = null,
            CancellationToken ct = default)
        {
            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}";

            using var req = new HttpRequestMessage(HttpMethod.Delete, url);

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // A failure prints the status and any body, then EnsureSuccessStatusCode below throws
            // HttpRequestException.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to delete template {templateId:D}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Obtains the catalog of templates (optionally filtered to published ones) so the UI can render a selector.
        /// </summary>
        public async Task<List<MarketingTemplateCatalogItem>> GetTemplateCatalogAsync(
            bool onlyPublished = true,
            string? userTag = null,
            CancellationToken ct = default)
        {
            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates";
            // Builds the query from the optional filters. With onlyPublished=true the URL becomes
            // ".../v1/templates?isPublished=true"; with false, no query string is appended at all.
            var queryParts = new List<string>();
            if (onlyPublished)
            {
                queryParts.Add("isPublished=true");
            }
            if (queryParts.Count > 0)
            {
                url += "?" + string.Join("&", queryParts);
            }

            using var req = new HttpRequestMessage(HttpMethod.Get, url);
            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);
            res.EnsureSuccessStatusCode();

            // A JSON null body becomes an empty list, so callers can enumerate the result without
            // a null check. An empty body still throws JsonException.
            return await JsonSerializer.DeserializeAsync<List<MarketingTemplateCatalogItem>>(
                    await res.Content.ReadAsStreamAsync(ct),
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true },
                    ct)
                   ?? new List<MarketingTemplateCatalogItem>();
        }

        /// <summary>
        /// Uploads an image as multipart form data and returns the thumbnail URL from the reply.
        /// </summary>
        public async Task<string> UploadCustomThumbnailAsync(
            string templateId,
            Stream fileStream,
            string fileName,
            string contentType,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (fileStream is null) throw new ArgumentNullException(nameof(fileStream));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            // The string templateId is concatenated as given, without escaping or Guid formatting,
            // unlike the Guid-based methods.
            var url = baseUrl + "/v1/templates/" + templateId + "/custom-thumbnail";

            // Rewinds a seekable stream so the upload starts from byte zero even if the caller has
            // already written to or read it. A non-seekable stream is sent from its current
            // position.
            if (fileStream.CanSeek)
            {
                fileStream.Seek(0, SeekOrigin.Begin);
            }

            // Disposing the form disposes its parts, including the StreamContent, which disposes
            // the caller's stream. The stream therefore can't be reused after this method returns.
            using var form = new MultipartFormDataContent();
            var fileContent = new StreamContent(fileStream);
            // Parse throws FormatException when given an unparsable media type. A blank
            // contentType falls back to application/octet-stream.
            fileContent.Headers.ContentType =
                MediaTypeHeaderValue.Parse(string.IsNullOrWhiteSpace(contentType)
                    ? "application/octet-stream"
                    : contentType);
            // The file part is sent under the form field name "file" with the caller's file name.
            form.Add(fileContent, "file", fileName);

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = form
            };

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to upload thumbnail: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();

            // The successful body is read as text so it can be logged and then parsed from the
            // same string.
            var rawBody = await res.Content.ReadAsStringAsync(ct);
            Console.WriteLine("[MarketingTemplatesApi] Upload thumbnail response: " + rawBody);

            // A deserialization error is logged and treated as a missing payload. The check below
            // turns that case and a blank URL alike into InvalidOperationException.
            UploadCustomThumbnailResponse? payload = null;
            try
            {
                payload = JsonSerializer.Deserialize<UploadCustomThumbnailResponse>(rawBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[MarketingTemplatesApi] Unable to deserialize thumbnail response: {ex}");
            }

            if (payload is null || string.IsNullOrWhiteSpace(payload.ThumbnailUrl))
            {
                throw new InvalidOperationException("API returned an empty thumbnail url.");
            }

            return payload.ThumbnailUrl;
        }

        /// <summary>
        /// Deletes a custom thumbnail and returns the thumbnail URL found in the reply, or null
        /// when none can be extracted.
        /// </summary>
        public async Task<string?> DeleteCustomThumbnailAsync(
            string templateId,
            string? userTag = null,
            CancellationToken ct = default)
        {
            // Unlike the upload method, a blank id is rejected before any request is sent.
            if (string.IsNullOrWhiteSpace(templateId))
                throw new ArgumentException("Template id is required", nameof(templateId));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = baseUrl + "/v1/templates/" + templateId + "/custom-thumbnail";

            using var req = new HttpRequestMessage(HttpMethod.Delete, url);
            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.WriteLine($"[MarketingTemplatesApi] Failed to delete custom thumbnail for {templateId}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.WriteLine(raw);
            }

            res.EnsureSuccessStatusCode();

            // A blank success body means there is no URL to report, so the method returns null.
            var rawBody = await res.Content.ReadAsStringAsync(ct);
            if (string.IsNullOrWhiteSpace(rawBody))
            {
                return null;
            }

            var serializerOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };

            // Three reply shapes are tried in order: an upload-style object, a template-details
            // object, then the bare body as a plain or JSON-quoted string. Each JSON attempt
            // catches only JsonException, so a body that isn't an object, such as a JSON string,
            // falls through to the next attempt.
            try
            {
                var uploaded = JsonSerializer.Deserialize<UploadCustomThumbnailResponse>(rawBody, serializerOptions);
                if (!string.IsNullOrWhiteSpace(uploaded?.ThumbnailUrl))
                {
                    return uploaded!.ThumbnailUrl;
                }
            }
            catch (JsonException)
            {
                // fallthrough to other attempts
            }

            try
            {
                // Reached when the body was valid JSON without an upload-style ThumbnailUrl, or
                // when it failed to parse as that type.
                var details = JsonSerializer.Deserialize<MarketingTemplateDetailsResponse>(rawBody, serializerOptions);
                if (!string.IsNullOrWhiteSpace(details?.ThumbnailUrl))
                {
                    return details!.ThumbnailUrl;
                }
            }
            catch (JsonException)
            {
                // ignore and try raw fallback below
            }

            // A body starting with '{' was an object with no usable ThumbnailUrl in either shape,
            // so it yields null rather than being returned as text.
            var trimmed = rawBody.Trim();
            if (trimmed.Length == 0 || trimmed.StartsWith('{'))
            {
                return null;
            }

            // Strips one pair of surrounding quotes, so "\"thumb.png\"" becomes "thumb.png". The
            // Length check is evaluated last: a lone '"' passes both StartsWith and EndsWith,
            // fails the length test and is returned unchanged. Escape sequences inside the quotes
            // are not decoded.
            if (trimmed.StartsWith('"') && trimmed.EndsWith('"') && trimmed.Length >= 2)
            {
                trimmed = trimmed[1..^1];
            }

            return string.IsNullOrWhiteSpace(trimmed) ? null : trimmed;
        }

        /// <summary>
        /// POSTs with no body. On failure it throws the structured exception; on success the reply
        /// is not read.
        /// </summary>
        public async Task RefreshTemplateAsync(Guid templateId, string? userTag = null, CancellationToken ct = default)
        {
            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/templates/{templateId:D}/refresh";

            using var req = new HttpRequestMessage(HttpMethod.Post, url);

            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                var error = ParseTemplateError(raw);
                LogTemplateError($"refresh template {templateId:D}", res, error, raw);
                throw CreateTemplateApiException(res, $"refresh template {templateId:D}", error, raw);
            }
        }

        /// <summary>
        /// Triggers a PDF render for the supplied template/values and returns the raw bytes.
        /// </summary>
        public async Task<byte[]> RenderTemplatePdfAsync(
            RenderTemplatePdfRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/render/pdf";
            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions { PropertyNamingPolicy = null, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            // Asks for PDF output. The bytes below are returned whatever content type actually
            // comes back, because the type isn't checked.
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/pdf"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            res.EnsureSuccessStatusCode();
            // Buffers the whole rendered document into memory.
            return await res.Content.ReadAsByteArrayAsync(ct);
        }

        /// <summary>
        /// Triggers a PNG render for the supplied template/values and returns the raw bytes.
        /// </summary>
        public async Task<byte[]> RenderTemplatePngAsync(
            RenderTemplatePngRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = $"{baseUrl}/v1/render/png";
            var json = JsonSerializer.Serialize(request, new JsonSerializerOptions { PropertyNamingPolicy = null, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping });

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            req.Headers.Accept.Clear();
            // The Accept value is sent exactly as written.
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/png"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            res.EnsureSuccessStatusCode();
            // As with the PDF render, the full body is returned as bytes without inspecting its
            // content type.
            return await res.Content.ReadAsByteArrayAsync(ct);
        }

        /// <summary>
        /// Creates a new template row.
        /// </summary>
        public async Task<MarketingTemplateCatalogItem> CreateTemplateAsync(
            CreateTemplateRequest request,
            string? userTag = null,
            CancellationToken ct = default)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            var url = baseUrl + "/v1/templates";

            var jsonOptions = new JsonSerializerOptions
            {
                PropertyNamingPolicy = null,
                Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
            };

            var json = JsonSerializer.Serialize(request, jsonOptions);

            using var req = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            // Prints the URL, the request headers and the full JSON body to the console before
            // sending. Content-Type isn't listed because it lives on req.Content.Headers rather
            // than req.Headers.
            Console.WriteLine("[DEBUG] POST " + url);
            Console.WriteLine("[DEBUG] Headers:");
            foreach (var header in req.Headers)
            {
                // The API key header is masked as "***", matched case-insensitively; other header
                // values are joined with ", ".
                var headerValue = string.Equals(header.Key, "X-API-Key", StringComparison.OrdinalIgnoreCase)
                    ? "***"
                    : string.Join(", ", header.Value);
                Console.WriteLine("  " + header.Key + ": " + headerValue);
            }
            Console.WriteLine("[DEBUG] Body:");
            Console.WriteLine(json);

            using var res = await _http.SendAsync(req, ct);

            // On failure it throws the same structured MarketingTemplatesApiException as the
            // update and refresh methods.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                var error = ParseTemplateError(raw);
                LogTemplateError("create template", res, error, raw);
                throw CreateTemplateApiException(res, "create template", error, raw);
            }

            var payload = await res.Content.ReadFromJsonAsync<MarketingTemplateCatalogItem>(ct);
            // A null reply is treated as an error, because callers expect the created catalog item
            // back.
            return payload ?? throw new InvalidOperationException("API returned null when creating template.");
        }

        /// <summary>
        /// Fetches the template ids that have been rendered most recently by the provided user tag.
        /// </summary>
        public async Task<IReadOnlyList<Guid>> GetMostRecentlyRenderedTemplateIdsAsync(
            string userTag,
            int limit = 10,
            CancellationToken ct = default)
        {
            // A blank tag or a non-positive limit returns an empty array at once. No request is
            // sent and BaseUrl isn't checked, so these cases succeed even when the client is
            // unconfigured.
            if (string.IsNullOrWhiteSpace(userTag))
                return Array.Empty<Guid>();

            if (limit <= 0)
                return Array.Empty<Guid>();

            var baseUrl = _options.BaseUrl?.TrimEnd('/');
            if (baseUrl is null)
                throw new InvalidOperationException("MarketingTemplates BaseUrl not configured");

            // The tag is escaped because it goes into the query string; the same tag is also sent
            // unescaped in the X-Tag header below.
            var url = $"{baseUrl}/v1/templates/most-rendered-by-tag?tag={Uri.EscapeDataString(userTag)}&limit={limit}&idsOnly=true";

            using var req = new HttpRequestMessage(HttpMethod.Get, url);
            req.Headers.Accept.Clear();
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            if (!string.IsNullOrWhiteSpace(_options.ApiKey))
                req.Headers.TryAddWithoutValidation("X-API-Key", _options.ApiKey);

            TryAddTagHeader(req, userTag);

            using var res = await _http.SendAsync(req, ct);

            // 204 is checked before the success test so that an empty body never reaches the JSON
            // read.
            if (res.StatusCode == HttpStatusCode.NoContent)
            {
                return Array.Empty<Guid>();
            }

            // Errors are written to stderr and swallowed. An empty result therefore doesn't tell
            // callers whether the request failed or the tag has no history.
            if (!res.IsSuccessStatusCode)
            {
                var raw = await res.Content.ReadAsStringAsync(ct);
                Console.Error.WriteLine($"[MarketingTemplatesApi] Failed to fetch recent renders for tag {userTag}: {(int)res.StatusCode} {res.ReasonPhrase}");
                if (!string.IsNullOrWhiteSpace(raw))
                    Console.Error.WriteLine(raw);

                return Array.Empty<Guid>();
            }

            // The body is expected to be a JSON array of strings; an element that is not a string
            // makes the read throw JsonException.
            var payload = await res.Content.ReadFromJsonAsync<List<string>>(ct);
            if (payload == null || payload.Count == 0)
                return Array.Empty<Guid>();

            // Entries that don't parse as a Guid, or that equal Guid.Empty, are dropped and the
            // order is kept. For example, ["abc", <Guid.Empty>, <valid id>] yields one id.
            var results = new List<Guid>(payload.Count);
            foreach (var item in payload)
            {
                if (Guid.TryParse(item, out var id) && id != Guid.Empty)
                    results.Add(id);
            }

            return results;
        }

        /// <summary>
        /// Returns null for a blank body, a body that isn't valid JSON, or a literal JSON null, so
        /// callers fall back to the status line and raw text.
        /// </summary>
        private static MarketingTemplateErrorResponse? ParseTemplateError(string responseBody)
        {
            if (string.IsNullOrWhiteSpace(responseBody))
            {
                return null;
            }

            try
            {
                return JsonSerializer.Deserialize<MarketingTemplateErrorResponse>(
                    responseBody,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Prints the status line, then each structured field that is present. The raw body is
        /// printed only when no Detail was parsed, so the same text isn't shown twice.
        /// </summary>
        private static void LogTemplateError(
            string context,
            HttpResponseMessage res,
            MarketingTemplateErrorResponse? error,
            string rawBody)
        {
            Console.WriteLine($"[MarketingTemplatesApi] Failed to {context}: {(int)res.StatusCode} {res.ReasonPhrase}");
            if (!string.IsNullOrWhiteSpace(error?.Message))
            {
                Console.WriteLine("[MarketingTemplatesApi] message: " + error.Message);
            }

            if (!string.IsNullOrWhiteSpace(error?.ErrorCode))
            {
                Console.WriteLine("[MarketingTemplatesApi] errorCode: " + error.ErrorCode);
            }

            if (error?.UpstreamStatus != null)
            {
                Console.WriteLine($"[MarketingTemplatesApi] upstreamStatus: {error.UpstreamStatus}");
            }

            if (!string.IsNullOrWhiteSpace(error?.Detail))
            {
                Console.WriteLine("[MarketingTemplatesApi] detail: " + error.Detail);
            }
            else if (!string.IsNullOrWhiteSpace(rawBody))
            {
                Console.WriteLine(rawBody);
            }
        }

        /// <summary>
        /// Uses the service's message when there is one. Otherwise it builds one from the context
        /// and status, for example "Failed to refresh template &lt;id&gt;: 404 Not Found". The raw
        /// body is kept on the exception either way.
        /// </summary>
        private static MarketingTemplatesApiException CreateTemplateApiException(
            HttpResponseMessage res,
            string context,
            MarketingTemplateErrorResponse? error,
            string rawBody)
        {
            var message = error?.Message;
            if (string.IsNullOrWhiteSpace(message))
            {
                message = $"Failed to {context}: {(int)res.StatusCode} {res.ReasonPhrase}";
            }

            return new MarketingTemplatesApiException(
                message,
                res.StatusCode,
                error?.ErrorCode,
                error?.UpstreamStatus,
                error?.Detail,
                rawBody,
                null);
        }

        /// <summary>
        /// Skips blank tags and leaves any X-Tag already on the request in place, so the first
        /// value added is the one sent.
        /// </summary>
        private static void TryAddTagHeader(HttpRequestMessage request, string? userTag)
        {
            if (string.IsNullOrWhiteSpace(userTag))
                return;

            if (request.Headers.Contains("X-Tag"))
                return;

            request.Headers.TryAddWithoutValidation("X-Tag", userTag);
        }
    }
}
