/*
 * Request body pairing many contact ids with one tag; both start empty rather than null.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Contact
{
    public class BulkAddContactTagRequest
    {
        public List<long> ContactIds { get; set; } = new List<long>();
        public string Tag { get; set; } = string.Empty;
    }
}
