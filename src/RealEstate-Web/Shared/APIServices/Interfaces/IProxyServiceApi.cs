/*
 * Declares one call that fetches an image by URL as a nullable stream.
 */
namespace RealEstate.Shared.APIServices.Interfaces;

public interface IProxyServiceApi
{
    Task<Stream?> GetImage(string imageUrl);
}
