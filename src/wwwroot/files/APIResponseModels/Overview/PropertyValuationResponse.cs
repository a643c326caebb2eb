namespace RealEstate.Shared.APIResponseModels.Overview;

/// <summary>
/// Describes a local row or an external record; PropertyValuationId and IsLocal are set
/// independently.
/// </summary>
public class PropertyValuationOptionResponse
{
    /// <summary>Local valuation row id when already stored locally.</summary>
    public int? PropertyValuationId { get; set; }

    /// <summary>Opaque id from Propdata.</summary>
    public string? ExternalValuationId { get; set; }

    public DateTime GeneratedAt { get; set; }

    /// <summary>"Sale" or "Rent".</summary>
    public string EstimateType { get; set; } = "Sale";

    /// <summary>
    /// Prices are nullable here, unlike PropertyOverviewValuationResponse, so a missing figure
    /// stays null instead of 0.
    /// </summary>
    public decimal? MinPrice { get; set; }
    public decimal? AvgPrice { get; set; }
    public decimal? MaxPrice { get; set; }
    public decimal? MinPricePerSqm { get; set; }
    public decimal? AvgPricePerSqm { get; set; }
    public decimal? MaxPricePerSqm { get; set; }

    public string? Address { get; set; }
    public string? AssetType { get; set; }
    public string? ImageUrl { get; set; }

    /// <summary>True when this record has been imported to the local PropertyValuation table.</summary>
    public bool IsLocal { get; set; }
    public bool IsActive { get; set; }
    public string Source { get; set; } = "Propdata";
}
