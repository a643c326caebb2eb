/*
 * Input for an AI buyer qualification prompt: income, credit, down payment, employment, property,
 * loan and debt details, plus inherited settings.
 */
namespace RealEstate.Shared.APIRequestModels.AIGenerative
{
    public class BuyerQualificationPromptRequest : BasePromptRequest
    {
        /// <summary>
        /// Every figure, income included, is free text defaulting to empty; nothing here parses or
        /// checks it as a number.
        /// </summary>
        public string Income { get; set; } = string.Empty;
        public string CreditScore { get; set; } = string.Empty;
        public string DownPayment { get; set; } = string.Empty;
        public string EmploymentType { get; set; } = string.Empty;
        public string PropertyType { get; set; } = string.Empty;
        public string PropertyValue { get; set; } = string.Empty;
        public string LoanTerm { get; set; } = string.Empty;
        public string LoanType { get; set; } = string.Empty;
        public string DebtObligations { get; set; } = string.Empty;
    }
}
