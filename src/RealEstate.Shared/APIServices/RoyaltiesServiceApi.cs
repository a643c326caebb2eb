/*
 * Typed client for the royalties invoice API and its SAF-T file endpoints, turning each call into
 * one HTTP request on the shared HttpClient and reading the JSON reply. Read methods built on
 * GetFromJsonAsync throw on an error status, and several list methods swap a JSON null body for an
 * empty list. RecalculateDraftAsync and GetSaftDownloadAsync return null on a failed status
 * instead of throwing. GenerateDraftsAsync, UpdateStatusAsync and UploadSaftAsync call
 * EnsureSuccessStatusCode, so they throw on one.
 */
using RealEstate.Shared.APIRequestModels.Royalties;
using RealEstate.Shared.APIResponseModels.Royalties;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http.Json;
namespace RealEstate.Shared.APIServices
{
    public class RoyaltiesServiceApi : IRoyaltiesServiceApi
    {
        /// <summary>
        /// Every path below is relative, so the injected client must have a BaseAddress set or each
        /// request fails.
        /// </summary>
        private HttpClient _http;

		public RoyaltiesServiceApi(HttpClient http)
		{
			_http = http;
		}

		public async Task<List<RoyaltiesInvoiceResponse>> GetInvoicesAsync(int? agencyId, int? year, int? month, int? statusId)
		{
			var query = new List<string>();
			// Only supplied filters go into the query, for example agencyId 5 and month 3 give
			// "agencyId=5&month=3".
			if (agencyId.HasValue) query.Add($"agencyId={agencyId}");
			if (year.HasValue)     query.Add($"year={year}");
			if (month.HasValue)    query.Add($"month={month}");
			if (statusId.HasValue) query.Add($"statusId={statusId}");

			// With no filters the URL ends in a bare "?" and the server gets an empty query
			// string.
			var url = "api/Royalties/GetInvoices?" + string.Join("&", query);
			return await _http.GetFromJsonAsync<List<RoyaltiesInvoiceResponse>>(url) 
			?? new List<RoyaltiesInvoiceResponse>();
		}

		public async Task<RoyaltiesInvoiceDetailResponse?> GetInvoiceDetailAsync(int id)
		{
			return await _http.GetFromJsonAsync<RoyaltiesInvoiceDetailResponse>(
				$"api/Royalties/GetInvoiceDetail/{id}"
			);
		}

		public async Task<RoyaltiesInvoiceDetailResponse?> RecalculateDraftAsync(int id)
		{
			var response = await _http.PostAsync(
				$"api/Royalties/RecalculateDraft/{id}", null);
			// A failed recalculation yields null rather than an exception, so callers must check
			// for null.
			if (!response.IsSuccessStatusCode)
				return null;

			return await response.Content
				.ReadFromJsonAsync<RoyaltiesInvoiceDetailResponse>();
		}

		public async Task<List<RoyaltiesInvoiceResponse>> GenerateDraftsAsync(GenerateRoyaltiesRequest request)
		{
			var response = await _http.PostAsJsonAsync(
			"api/Royalties/GenerateDrafts", request);
			// Unlike RecalculateDraftAsync, a failed generation throws here before the body is
			// read.
			response.EnsureSuccessStatusCode();
			return await response.Content
				.ReadFromJsonAsync<List<RoyaltiesInvoiceResponse>>() 
				?? new List<RoyaltiesInvoiceResponse>();
		}

		public async Task<RoyaltiesInvoiceResponse> UpdateStatusAsync(
			int id, UpdateRoyaltiesStatusRequest request)
		{
			var response = await _http.PutAsJsonAsync(
				$"api/Royalties/UpdateStatus/{id}", request);
			response.EnsureSuccessStatusCode();
			// The ! only silences the nullable warning, so a JSON null body still returns null.
			return await response.Content
				.ReadFromJsonAsync<RoyaltiesInvoiceResponse>()!;
		}

		public async Task<List<RoyaltiesInvoiceResponse>> GetByAgencyAsync(int agencyId)
		{
			return await _http.GetFromJsonAsync<List<RoyaltiesInvoiceResponse>>(
				$"api/Royalties/GetByAgency/{agencyId}") 
				?? new List<RoyaltiesInvoiceResponse>();
		}

		public async Task<List<RoyaltiesInvoiceResponse>> GetOrGenerateByAgencyAsync(
			int agencyId)
		{
			return await _http.GetFromJsonAsync<List<RoyaltiesInvoiceResponse>>(
				$"api/Royalties/GetOrGenerate/{agencyId}")
				?? new List<RoyaltiesInvoiceResponse>();
		}

		// ---------- SAFT ----------

		public async Task UploadSaftAsync(int invoiceId, Stream fileStream,
			string fileName, CancellationToken ct = default)
		{
			using var content = new MultipartFormDataContent();
			using var streamContent = new StreamContent(fileStream);
			streamContent.Headers.ContentType =
				new System.Net.Http.Headers.MediaTypeHeaderValue("application/xml");
			// The part is named "file" and carries the given file name in its Content-Disposition
			// header.
			content.Add(streamContent, "file", fileName);

			(await _http.PostAsync($"api/Royalties/UploadSaft/{invoiceId}",
				content, ct)).EnsureSuccessStatusCode();
		}

		public async Task<SaftDownloadResponse?> GetSaftDownloadAsync(
			int invoiceId, CancellationToken ct = default)
		{
			var response = await _http.GetAsync(
				$"api/Royalties/DownloadSaft/{invoiceId}", ct);
			// A missing or failed download returns null, so callers must check for null.
			if (!response.IsSuccessStatusCode)
				return null;

			return await response.Content
				.ReadFromJsonAsync<SaftDownloadResponse>(ct);
		}

		public async Task<List<SaftInvoiceLineResponse>> GetSaftInvoicesAsync(
			int invoiceId, CancellationToken ct = default)
		{
			return await _http.GetFromJsonAsync<List<SaftInvoiceLineResponse>>(
				$"api/Royalties/GetSaftInvoices/{invoiceId}", ct)
				?? new List<SaftInvoiceLineResponse>();
		}
    }
}
