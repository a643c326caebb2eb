/*
 * One image to upload: its content stream, file name and content type, which default to
 * Stream.Null and empty strings.
 */
namespace RealEstate.Shared.APIServices.Models;

public class CourseImageUpload
{
    public Stream Content { get; set; } = Stream.Null;
    public string FileName { get; set; } = string.Empty;
    public string ContentType { get; set; } = string.Empty;
}
