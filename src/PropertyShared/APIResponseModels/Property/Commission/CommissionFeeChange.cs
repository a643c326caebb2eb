namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Describes a change to a dedicated fee or EPS fee value.
/// </summary>
public class CommissionFeeChange {
    /// <summary>Transaction fees row identifier.</summary>
    public int TransactionFeesId { get; set; }

    /// <summary>Fee/payment category.</summary>
    public int FeesTypeId { get; set; }

    /// <summary>Previous value.</summary>
    public decimal OldValue { get; set; }

    /// <summary>Replayed value.</summary>
    public decimal NewValue { get; set; }

    /// <summary>Previous payment date.</summary>
    public DateTime OldDate { get; set; }

    /// <summary>Replayed payment date.</summary>
    public DateTime NewDate { get; set; }

    /// <summary>Previous percentage.</summary>
    public decimal? OldPercentage { get; set; }

    /// <summary>Replayed percentage.</summary>
    public decimal? NewPercentage { get; set; }

    /// <summary>Previous EPS fee value.</summary>
    public decimal? OldFeeValue { get; set; }

    /// <summary>Replayed EPS fee value.</summary>
    public decimal? NewFeeValue { get; set; }

    /// <summary>True when the row value changed.</summary>
    public bool ValueChanged => OldValue != NewValue;

    /// <summary>True when the row date changed.</summary>
    public bool DateChanged => OldDate.Date != NewDate.Date;

    /// <summary>True when the percentage changed.</summary>
    public bool PercentageChanged => OldPercentage != NewPercentage;

    /// <summary>True when EPS fee value changed.</summary>
    public bool FeeValueChanged => OldFeeValue != NewFeeValue;
}
