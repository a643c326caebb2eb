/*
 * Formats a contract client id and two type names into one label.
 */
namespace RealEstate.Shared.APIResponseModels.Proposal;

public class ProposalItemContactBusinessComboBoxResponse
{
    public int? ContractClientId { get; set; }
    public string? PropertyTypeName { get; set; }
    public string? BusinessTypeName { get; set; }

    /// <summary>
    /// D4 pads the id, so id 7 gives "ID:0007 Flat (Sale)", and a null id gives "ID: Flat (Sale)".
    /// </summary>
    public string? ComposedText => $"ID:{ContractClientId:D4} {PropertyTypeName} ({BusinessTypeName})";
}
