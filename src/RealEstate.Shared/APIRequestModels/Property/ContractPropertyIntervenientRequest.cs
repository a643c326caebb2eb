/*
 * Pairs one prospect property id with a list of contact ids, which starts empty.
 */
using System.Collections.Generic;

namespace RealEstate.Shared.APIRequestModels.Property;

public class ContractPropertyIntervenientRequest
{
    public int ProspectPropertyId { get; set; }
    public List<long> ContactIds { get; set; } = new();
}
