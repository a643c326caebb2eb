/*
 * Carries an optional URL for a visit's file.
 */
namespace RealEstate.Shared.APIRequestModels.PropertyVisit;

public class UpdatePropertyVisitFileRequest
{
    public string? PropertyVisitFileUrl { get; set; }
}
