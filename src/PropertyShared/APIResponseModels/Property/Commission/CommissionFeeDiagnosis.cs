namespace RealEstate.Shared.APIResponseModels.Property.Commission;

/// <summary>
/// Stored state of one dedicated commission fee row. FeeValue and CommissionPaymentPercentage stay
/// null when the row holds no EPS values.
/// </summary>
public class CommissionFeeDiagnosis
{
    /// <summary>Transaction fee identifier.</summary>
    public int TransactionFeesId { get; set; }

    /// <summary>Fee/payment category.</summary>
    public int FeesTypeId { get; set; }

    /// <summary>Fee value.</summary>
    public decimal Value { get; set; }

    /// <summary>Payment date.</summary>
    public DateTime ValueDate { get; set; }

    /// <summary>EPS fee value, when stored.</summary>
    public decimal? FeeValue { get; set; }

    /// <summary>EPS payment percentage, when stored.</summary>
    public decimal? CommissionPaymentPercentage { get; set; }
}
