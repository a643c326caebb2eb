/*
 * Response type with no members beyond an empty parameterless constructor.
 */
using System.Text.Json.Serialization;

namespace RealEstate.Shared.APIResponseModels.SK;

public class SemanticBaseResponse
{
    public SemanticBaseResponse()
    {
    }
}
