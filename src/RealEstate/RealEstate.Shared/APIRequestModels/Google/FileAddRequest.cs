/*
 * Pairs an uploaded form file with a user id.
 */
using Microsoft.AspNetCore.Http;

namespace RealEstate.Shared.APIRequestModels.Google;

public class FileAddRequest
{
    public string UserId { get; set; }

    public IFormFile File { get; set; }
}
