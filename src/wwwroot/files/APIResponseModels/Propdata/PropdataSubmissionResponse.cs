/*
 * Represents a submission result with a main prediction and an optional PredictRent. Each
 * Prediction holds min, average and max bands, and each band holds a gross value and a per-square
 * value. Predict and its bands start as zero-valued instances, while PredictRent stays null until
 * set. Values are doubles here, not decimals.
 */
namespace RealEstate.Shared.APIResponseModels.Propdata
{
    public class PropdataSubmissionResponse
    {
        public string? Id { get; set; }

        public string? Token { get; set; }

        public string? Title { get; set; }

        public string? Image { get; set; }
        public string? PropertyPhoto { get; set; }

        public int? Bedrooms { get; set; }
        public int? Bathrooms { get; set; }

        public decimal? GrossArea { get; set; }

        public string? Condition { get; set; }

        public string? Address { get; set; }

        public Prediction Predict { get; set; } = new Prediction();

        public Prediction? PredictRent { get; set; }
    }


    public class Prediction
    {
        public PredictionValues Min { get; set; } = new PredictionValues();
        public PredictionValues Avg { get; set; } = new PredictionValues();
        public PredictionValues Max { get; set; } = new PredictionValues();
    }

    public class PredictionValues
    {
        public double Gross { get; set; }
        public double PerSq { get; set; }
    }
}
