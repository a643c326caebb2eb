/*
 * Splits imported unit rows into valid and invalid lists, keeping the total row count separately.
 */
using RealEstate.Shared.APIRequestModels.Development;

namespace RealEstate.Shared.APIResponseModels.Development;

public class ImportUnitsPreviewResponse
{
    public int TotalRows { get; set; }
    public List<ImportUnitRow> ValidRows { get; set; } = [];
    public List<ImportUnitRow> InvalidRows { get; set; } = [];
}
