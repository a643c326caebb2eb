/*
 * Carries two non-nullable commission payment percentages, which read as 0 when not assigned.
 */
namespace RealEstate.Shared.APIRequestModels.Property;

public class CorrectContractConditionsRequest
{
    public decimal CommissionPaymentPercentageOnContractAgreement { get; set; }
    public decimal CommissionPaymentPercentageOnNotary { get; set; }
}
