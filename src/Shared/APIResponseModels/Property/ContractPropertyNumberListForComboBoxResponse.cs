namespace RealEstate.Shared.APIResponseModels.Property
{
    /// <summary>
    /// Modelo optimizado para ComboBoxAutoComplete de números de contrato
    /// </summary>
    public class ContractPropertyNumberListForComboBoxResponse
    {
        public int ContractPropertyId { get; set; }
        public string ContractPropertyNumber { get; set; }
        public int? ProspectPropertyId { get; set; }
        /// <summary>
        /// Text shown in the combo box; no initializer, so it is null until set.
        /// </summary>
        public string DisplayLabel { get; set; }
    }
}
