/*
 * Carries an edit to one contract property, named by ContractPropertyId. The price, validity,
 * commission, contract type, contract status and publish status fields are all nullable, so each
 * one can be left unset.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class PropertyEditRequest
{
    public int ContractPropertyId { get; set; }

    public decimal? Price { get; set; }
    public decimal? StartPrice { get; set; }

    public int? DurationInMonths { get; set; }
    public DateTime? ContractActivationDate { get; set; }
    public DateTime? ContractExpirationDate { get; set; }

    public decimal? CommissionRate { get; set; }
    public decimal? CommissionAmount { get; set; }

    public int? ContractTypeId { get; set; }
    public int? ContractStatusTypeId { get; set; }
    public int? PublishStatusTypeId { get; set; }
}
