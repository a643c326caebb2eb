/*
 * Request body listing property-connector ids; the list starts empty rather than null.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Connector
{
    public class ActivateConnectorPropertiesRequest
    {
        public List<int> PropertyConnectorIds { get; set; } = new List<int>();
    }
}
