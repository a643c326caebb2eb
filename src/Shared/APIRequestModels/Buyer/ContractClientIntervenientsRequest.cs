/*
 * Lists contact ids for a prospect client; the list starts empty, not null.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Buyer
{
    public class ContractClientIntervenientsRequest
    {
        public List<long> ContactIds { get; set; } = new List<long>();
        public int ProspectClientId { get; set; }
    }
}
