/*
 * Holds the optional user search text for an agency user tree request.
 */
namespace RealEstate.Shared.APIRequestModels.Agency;

public class AgencyUserTreeRequest
{
    public string? UserSearch { get; set; }
}
