/*
 * Wraps the banner endpoints of the HTTP API behind IBannerServiceApi. Each method builds a
 * relative URL from its arguments, sends one request through the injected HttpClient, and maps the
 * reply to a typed result. Create and the edit lookup throw on a non-success status, update and
 * delete report the outcome as a bool, and the list calls deserialize the JSON body directly.
 */
using RealEstate.Shared.APIRequestModels.Banner;
using RealEstate.Shared.APIResponseModels.Banner;
using RealEstate.Shared.APIResponseModels.Commom;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net;
using System.Net.Http.Json;



namespace RealEstate.Shared.APIServices
{
    public class BannerServiceApi : IBannerServiceApi
    {
        private readonly HttpClient _http;

        public BannerServiceApi(HttpClient http)
        {
            _http = http;
        }

        /// <summary>
        /// Throws HttpRequestException on a non-success status; otherwise the JSON body is read as
        /// the new banner's id.
        /// </summary>
        public async Task<long> CreateBannerAsync(CreateBannerRequest request)
        {
            var response = await _http.PostAsJsonAsync("api/banner", request);
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<long>();
        }

        /// <summary>
        /// A JSON null body yields an empty list instead of null, while a non-success status throws
        /// from GetFromJsonAsync.
        /// </summary>
        public async Task<List<BannerListResponse>> ListAsync(string placement = "homepage")
        {
            var url = $"api/banner/ListBanners?" + $"placement={WebUtility.UrlEncode(placement)}";

            return await _http.GetFromJsonAsync<List<BannerListResponse>>(url)
                   ?? new List<BannerListResponse>();
        }

        public async Task<ListPagedResponse<BannerListResponse>> GetAllBannersAsync(int skip, int take, BannerSearchRequest search)
        {
            // search must not be null because its properties are read directly. Only non-empty
            // filters are added, so with none the URL ends in a bare '?': skip 0 and take 10 give
            // /api/banner/GetAllBanners/0/10?.
            var query = new List<string>();

            if (!string.IsNullOrEmpty(search.SearchTerm))
                query.Add($"searchTerm={WebUtility.UrlEncode(search.SearchTerm)}");

            if (!string.IsNullOrEmpty(search.BannerName))
                query.Add($"bannerName={WebUtility.UrlEncode(search.BannerName)}");

            if (!string.IsNullOrEmpty(search.Placement))
                query.Add($"placement={WebUtility.UrlEncode(search.Placement)}");

            var queryString = string.Join("&", query);

            string url = $"/api/banner/GetAllBanners/{skip}/{take}?{queryString}";

            return await _http.GetFromJsonAsync<ListPagedResponse<BannerListResponse>>(url);
        }

        /// <summary>
        /// A failure comes back as false rather than an exception, so callers must check the
        /// result.
        /// </summary>
        public async Task<bool> UpdateBannerAsync(
    int bannerId,
    UpdateBannerRequest request)
        {
            var response = await _http.PutAsJsonAsync(
                $"api/banner/UpdateBanner/{bannerId}",
                request
            );

            return response.IsSuccessStatusCode;
        }

        public async Task<BannerEditResponse> GetBannerEditByIdAsync(int bannerId)
        {
            var url = $"api/banner/GetBannerEditById/{bannerId}";

            var response = await _http.GetAsync(url);
            // A non-success status throws here, so the body is only read from a successful reply.
            response.EnsureSuccessStatusCode();

            return await response.Content.ReadFromJsonAsync<BannerEditResponse>();
        }
        public async Task<bool> DeleteBannerAsync(int bannerId)
        {
            var response = await _http.DeleteAsync($"api/banner/DeleteBanner/{bannerId}");

            return response.IsSuccessStatusCode;
        }


    }
}
