/*
 * Fetches an image through the API proxy endpoint, escaping the whole image URL as one query
 * value. A non-success status returns null instead of throwing, and otherwise the response body
 * stream is returned.
 */
using RealEstate.Shared.APIServices.Interfaces;

namespace RealEstate.Shared.APIServices;

public class ProxyServiceApi(HttpClient http) : IProxyServiceApi
{
    public async Task<Stream?> GetImage(string imageUrl)
    {
        var response = await http.GetAsync($"api/Proxy/GetImage?imageUrl={Uri.EscapeDataString(imageUrl)}");
        if (!response.IsSuccessStatusCode)
            return null;

        return await response.Content.ReadAsStreamAsync();
    }
}
