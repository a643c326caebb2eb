/*
 * Declares the calls to a generative text service. AskQuestionAsync sends a bare query string and
 * returns a structured SemanticResponse, and ClearChatHistoryAsync resets the history. Every other
 * method pairs one request model from the AIGenerative request namespace with a plain string
 * result. Callers therefore receive unstructured text and must display or parse it themselves. No
 * method takes a CancellationToken, so a long generation cannot be cancelled through this
 * contract.
 */
using RealEstate.Shared.APIRequestModels.AIGenerative;
using RealEstate.Shared.APIResponseModels.SK;

namespace RealEstate.Shared.APIServices.Interfaces;

public interface ISemanticServiceApi
{
    /// <summary>
    /// This is the only method here that takes a raw string instead of a request model, and the
    /// only one whose result is a typed response rather than text.
    /// </summary>
    Task<SemanticResponse> AskQuestionAsync(string query);

    /// <summary>
    /// Takes no user or session identifier, so which history is cleared is decided by the
    /// implementation, not by the caller.
    /// </summary>
    Task ClearChatHistoryAsync();

    /// <summary>
    /// Each prompt method has its own request type, even where two methods sound alike. A new
    /// prompt kind therefore needs a new request model and a new method here, and this interface's
    /// implementations must add the method too.
    /// </summary>
    Task<string> CounterofferAssistantPromptAsync(CounterofferAssistantPromptRequest prompt);

    Task<string> PropertySocialPostPromptAsync(PropertySocialPostPromptRequest prompt);

    Task<string> ListingMarketingStrategyPromptAsync(ListingMarketingStrategyPromptRequest prompt);

    Task<string> ColdCallScriptHelperPromptAsync(ColdCallScriptHelperPromptRequest prompt);

    Task<string> OffMarketLetterPromptAsync(OffMarketLetterPromptRequest prompt);

    Task<string> OpenHouseInvitationPromptAsync(OpenHouseInvitationPromptRequest prompt);

    Task<string> MarketingStrategiesPromptAsync(MarketingStrategiesPromptRequest prompt);

    Task<string> PropertyVideoScriptPromptAsync(PropertyVideoScriptPromptRequest prompt);

    Task<string> ProblemAgitateSolutionPromptAsync(ProblemAgitateSolutionPromptRequest prompt);

    Task<string> BeforeAfterBridgePromptAsync(BeforeAfterBridgePromptRequest prompt);

    Task<string> AidaPromptAsync(AidaPromptRequest prompt);

    Task<string> FeatureBenefitPromptAsync(FeatureBenefitPromptRequest prompt);

    Task<string> AgentBioPromptAsync(AgentBioPromptRequest prompt);

    Task<string> LeadGenerationIdeasPromptAsync(LeadGenerationIdeasPromptRequest prompt);

    Task<string> ObjectionHandlerPromptAsync(ObjectionHandlerPromptRequest prompt);

    Task<string> EmailWriterPromptAsync(EmailWriterPromptRequest prompt);

    Task<string> EmailReplyPromptAsync(EmailReplyPromptRequest prompt);

    Task<string> EmailCampaignPromptAsync(EmailCampaignPromptRequest prompt);

    Task<string> ClientConcernPromptAsync(ClientConcernPromptRequest prompt);

    Task<string> NegotiationStrategyPromptAsync(NegotiationStrategyPromptRequest prompt);

    Task<string> SocialMediaManagerPromptAsync(SocialMediaManagerPromptRequest prompt);

    Task<string> SocialMediaPostPromptAsync(SocialMediaPostPromptRequest prompt);

    Task<string> InstagramCaptionPromptAsync(InstagramCaptionPromptRequest prompt);

    Task<string> InstagramHashtagPromptAsync(InstagramHashtagPromptRequest prompt);

    Task<string> VideoHookPromptAsync(VideoHookPromptRequest prompt);

    Task<string> GoogleAdsDescriptionPromptAsync(GoogleAdsDescriptionPromptRequest prompt);

    Task<string> LinkedInPostPromptAsync(LinkedInPostPromptRequest prompt);

    Task<string> TikTokScriptPromptAsync(TikTokScriptPromptRequest prompt);

    Task<string> XPostPromptAsync(XPostPromptRequest prompt);

    Task<string> BlogArticlePromptAsync(BlogArticlePromptRequest prompt);

    Task<string> BlogIdeasPromptAsync(BlogIdeasPromptRequest prompt);

    Task<string> NeighborhoodArticlePromptAsync(NeighborhoodArticlePromptRequest prompt);

    Task<string> InvestmentBenefitsBlogPromptAsync(InvestmentBenefitsBlogPromptRequest prompt);

    Task<string> LocalVendorsBlogPromptAsync(LocalVendorsBlogPromptRequest prompt);

    Task<string> BlogTitlePromptAsync(BlogTitlePromptRequest prompt);

    Task<string> IdeaToBlogPostPromptAsync(IdeaToBlogPostPromptRequest prompt);

    Task<string> BuyerThankYouPromptAsync(BuyerThankYouPromptRequest prompt);

    Task<string> SellerThankYouPromptAsync(SellerThankYouPromptRequest prompt);

    Task<string> BuyerQualificationPromptAsync(BuyerQualificationPromptRequest prompt);

    Task<string> HomeBuyerSeminarPromptAsync(HomeBuyerSeminarPromptRequest prompt);

    Task<string> MarketQuestionPromptAsync(MarketQuestionPromptRequest prompt);

    Task<string> BusinessPlanPromptAsync(BusinessPlanPromptRequest prompt);

    Task<string> ClientEventIdeasPromptAsync(ClientEventIdeasPromptRequest prompt);

    Task<string> ProsConsAnalysisPromptAsync(ProsConsAnalysisPromptRequest prompt);

    /// <summary>
    /// Separate from TextSummarizerPromptAsync below. The two take different request types, so
    /// switching a caller from one to the other means building a different model.
    /// </summary>
    Task<string> SummarizeContentPromptAsync(SummarizeContentPromptRequest prompt);

    Task<string> RiskAnalyzerPromptAsync(RiskAnalyzerPromptRequest prompt);

    /// <summary>
    /// The methods from here to the end rework text the caller already has, such as emojis,
    /// grammar, summaries, translation and tone. The result is again returned as a plain string.
    /// </summary>
    Task<string> EmojiEnhancerPromptAsync(EmojiEnhancerPromptRequest prompt);

    Task<string> GrammarImproverPromptAsync(GrammarImproverPromptRequest prompt);

    Task<string> TextSummarizerPromptAsync(TextSummarizerPromptRequest prompt);

    Task<string> TranslationPromptAsync(TranslationPromptRequest prompt);

    Task<string> ToneAdjusterPromptAsync(ToneAdjusterPromptRequest prompt);
}
