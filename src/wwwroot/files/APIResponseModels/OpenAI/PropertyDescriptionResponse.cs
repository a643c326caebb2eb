/*
 * Carries generated listing text: one title and description pair with no suffix, plus pairs
 * suffixed En, Fr and De. No property has an initializer, so any pair left unfilled stays null.
 */
namespace RealEstate.Shared.APIResponseModels.OpenAI
{
    /// <summary>
    /// Response model for property description generation
    /// </summary>
    public class PropertyDescriptionResponse
    {
        public string AdTitle { get; set; }
        
        public string AdDescription { get; set; }
        
        public string AdTitleEn { get; set; }

        public string AdDescriptionEn { get; set; }
        
        public string AdTitleFr { get; set; }

        public string AdDescriptionFr { get; set; }

        public string AdTitleDe { get; set; }

        public string AdDescriptionDe { get; set; }
    }
}
