/*
 * Holds storage container names, upload size limits in bytes and the email preview length.
 */
namespace RealEstate.Shared.Helpers;

public static class Constants
{
    public const string StoragePeople = "people";
    public const string StorageTemporaryFiles = "uploadtempfiles";
    public const string StorageCommunications = "communications";
    public const string StorageProperties = "properties";
    public const string StoragePrivateDocuments = "privatedocuments";

    /// <summary>
    /// long.MaxValue leaves general uploads with no practical limit.
    /// </summary>
    public const long UploaderMaxFileSize = long.MaxValue;

    /// <summary>
    /// 1024 * 1024 * 32 is 33,554,432 bytes (32 MiB); the video limit below is 629,145,600 bytes
    /// (600 MiB).
    /// </summary>
    public const long UploaderMaxFileImageSize = 1024L * 1024L * 32L;
    public const long UploaderMaxFileVideoSize = 1024L * 1024L * 600L;

    /// <summary>Maximum number of characters for email list previews (plain text from HTML body).</summary>
    public const int EmailBodyMaxSnippetChars = 160;
}
