/*
 * Returns a link for downloading a Saft file together with the file's name.
 */
namespace RealEstate.Shared.APIResponseModels.Royalties;

public class SaftDownloadResponse
{
    public string DownloadUrl { get; set; }
    public string FileName { get; set; }
}
