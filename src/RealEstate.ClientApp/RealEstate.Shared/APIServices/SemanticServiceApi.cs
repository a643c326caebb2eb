/*
 * Wraps the server's semantic chat and prompt endpoints behind typed async calls that all share
 * one injected HttpClient. AskQuestionAsync posts a free-text question and parses the reply
 * envelope. It then reads the Function name in that envelope to turn the Data payload into the
 * matching response class. ClearChatHistoryAsync posts with no body. Every other method posts one
 * request model as JSON to its own route under api/semantic/prompts and returns the response body
 * as raw text. Every call checks the status before reading the body and throws
 * HttpRequestException on a non-success status, so callers only ever see content from 2xx
 * responses.
 */
using RealEstate.Shared.APIRequestModels.AIGenerative;
using RealEstate.Shared.APIResponseModels.SK;
using RealEstate.Shared.APIServices.Interfaces;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;

namespace RealEstate.Shared.APIServices
{
    /// <summary>
    /// Holds no state besides the HttpClient, so nothing here remembers earlier questions between
    /// calls. Resetting the chat goes through the server route in ClearChatHistoryAsync.
    /// </summary>
    public class SemanticServiceApi : ISemanticServiceApi
    {
        /// <summary>
        /// Shared by every method and never disposed here, so its lifetime belongs to whoever
        /// supplies it. All routes below are relative, which needs BaseAddress set on this client.
        /// Without it, the first request throws InvalidOperationException.
        /// </summary>
        private HttpClient http;
        public SemanticServiceApi(HttpClient http)
        {
            this.http = http;
        }

        /// <summary>
        /// Returns the parsed envelope. Data is replaced by a concrete type when Function names a
        /// known tool; otherwise it is left as first deserialized. Throws HttpRequestException on a
        /// non-2xx status, JsonException on a body that is not valid JSON, and Exception when the
        /// body is the JSON literal null.
        /// </summary>
        public async Task<SemanticResponse> AskQuestionAsync(string query)
        {
            var endpoint = "api/semantic/chat";
            // The bare string is serialized as a JSON string literal, not wrapped in an object. A
            // query of hola goes over the wire as "hola", quotes included, so the server route
            // must accept a plain JSON string body. PostAsJsonAsync applies web serializer
            // defaults when no options are passed.
            var response = await http.PostAsJsonAsync(endpoint, query);
            response.EnsureSuccessStatusCode();

            // The body is read as text and parsed with JsonSerializer's default options, which
            // match property names case-sensitively, unlike the web defaults used to send
            // requests. The envelope's property names must line up with what the server writes, or
            // those properties stay at their defaults.
            var jsonResponse = await response.Content.ReadAsStringAsync();
            var semanticResponse = JsonSerializer.Deserialize<SemanticResponse>(jsonResponse);

            // Deserialize returns null only when the whole body is the JSON literal null. That
            // case is turned into an exception so callers never receive a null envelope.
            if (semanticResponse == null)
            {
                throw new Exception("Error al deserializar la respuesta del servidor.");
            }

            // Data is re-read below from its own text form into the type that matches Function. A
            // null Data skips this step. A Function that matches no case, including a null
            // Function, leaves Data exactly as first deserialized.
            if (semanticResponse.Data is not null)
            {
                // Worked example: with Function register_visit and Data holding a JSON object,
                // Data ends as a SemanticCreateVisitResponse, which callers can pattern-match on.
                // The case strings must equal the server's function names exactly, because string
                // switch comparison is ordinal and case-sensitive.
                switch (semanticResponse.Function)
                {
                    case "get_price_advice_for_property":
                        // ToString() is relied on to yield the payload's JSON text. If it yields
                        // null, the empty-string fallback makes Deserialize throw JsonException,
                        // which escapes to the caller because nothing here catches it.
                        semanticResponse.Data = JsonSerializer.Deserialize<SemanticPriceAdvisorResponse>(semanticResponse.Data.ToString() ?? string.Empty);
                        break;

                    case "generate_marketing_plan":
                        semanticResponse.Data = JsonSerializer.Deserialize<SemanticGenerateMarketingPlanResponse>(semanticResponse.Data?.ToString() ?? string.Empty);
                        break;

                    case "get_properties_by_location":
                        // Only this case tests for a JsonElement and reads its raw text directly.
                        // If Data holds any other runtime type, this case leaves it unchanged.
                        if (semanticResponse.Data is JsonElement locationData)
                        {
                            // The payload's shape picks the result type. An array such as
                            // [{...},{...}] becomes a List of SemanticPropertyInfoResponse, and a
                            // single object becomes one instance. Any other kind, such as a JSON
                            // null or a string, sets Data to null. Callers must therefore handle
                            // both the list form and the single-item form.
                            semanticResponse.Data = locationData.ValueKind switch
                            {
                                JsonValueKind.Array => JsonSerializer.Deserialize<List<SemanticPropertyInfoResponse>>(locationData.GetRawText()),
                                JsonValueKind.Object => JsonSerializer.Deserialize<SemanticPropertyInfoResponse>(locationData.GetRawText()),
                                _ => null
                            };
                        }
                        break;

                    // Both proposal outcomes share one response shape, so they fall through to the
                    // same conversion.
                    case "accept_proposal":
                    case "refuse_proposal":
                        var proposalData = JsonSerializer.Deserialize<SemanticProposalResponse>(semanticResponse.Data.ToString() ?? string.Empty);
                        if (proposalData is not null && string.IsNullOrWhiteSpace(semanticResponse.Function))
                        {
                            semanticResponse.Function = proposalData.FunctionName;
                        }
                        // Data ends as the parsed proposal, or as null when its text was the JSON
                        // literal null.
                        semanticResponse.Data = proposalData;
                        break;

                    // Requesting and registering a visit both produce the created-visit shape.
                    case "request_associate_visit":
                    case "register_visit":
                        semanticResponse.Data = JsonSerializer.Deserialize<SemanticCreateVisitResponse>(semanticResponse.Data?.ToString() ?? string.Empty);
                        break;

                    // Accepting a visit request and submitting feedback both produce the feedback
                    // shape, so either name yields a SemanticVisitFeedbackResponse.
                    case "accept_visit_request":
                    case "submit_visit_feedback":
                        semanticResponse.Data = JsonSerializer.Deserialize<SemanticVisitFeedbackResponse>(semanticResponse.Data?.ToString() ?? string.Empty);
                        break;

                    // This case converts to a single SemanticPendingVisitsResponse and, unlike the
                    // location case, does not inspect the payload's shape first.
                    case "list_pending_visits":
                        semanticResponse.Data = JsonSerializer.Deserialize<SemanticPendingVisitsResponse>(semanticResponse.Data?.ToString() ?? string.Empty);
                        break;
                }
            }

            return semanticResponse;
        }

        /// <summary>
        /// Posts with a null body, so the request carries no content. Only the status is checked,
        /// and the response body is never read.
        /// </summary>
        public async Task ClearChatHistoryAsync()
        {
            var response = await http.PostAsync("api/semantic/clear-history", null);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Returns the body text exactly as received, with no JSON parsing, so whatever format the
        /// server writes reaches the caller unchanged. Each method below follows the same sequence:
        /// post, check status, read text.
        /// </summary>
        public async Task<string> CounterofferAssistantPromptAsync(CounterofferAssistantPromptRequest prompt)
        {
            // The request model is serialized with web defaults, so property names go out in
            // camelCase; a property named ListPrice would be sent as listPrice.
            var response = await http.PostAsJsonAsync("api/semantic/prompts/counteroffer-assistant", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Routes are fixed string literals, not derived from method names. Renaming a method
        /// leaves its endpoint unchanged, and any route edited here must still match the server.
        /// </summary>
        public async Task<string> PropertySocialPostPromptAsync(PropertySocialPostPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/property-social-post", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ListingMarketingStrategyPromptAsync(ListingMarketingStrategyPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/listing-marketing-strategy", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ColdCallScriptHelperPromptAsync(ColdCallScriptHelperPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/cold-call-script-helper", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> OffMarketLetterPromptAsync(OffMarketLetterPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/off-market-letter", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> OpenHouseInvitationPromptAsync(OpenHouseInvitationPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/open-house-invitation", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// This uses a different route and request type from ListingMarketingStrategyPromptAsync
        /// above, although both names concern marketing.
        /// </summary>
        public async Task<string> MarketingStrategiesPromptAsync(MarketingStrategiesPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/marketing-strategies", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> PropertyVideoScriptPromptAsync(PropertyVideoScriptPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/property-video-script", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ProblemAgitateSolutionPromptAsync(ProblemAgitateSolutionPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/problem-agitate-solution", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> BeforeAfterBridgePromptAsync(BeforeAfterBridgePromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/before-after-bridge", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> AidaPromptAsync(AidaPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/aida", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> FeatureBenefitPromptAsync(FeatureBenefitPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/feature-benefit", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> AgentBioPromptAsync(AgentBioPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/agent-bio", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> LeadGenerationIdeasPromptAsync(LeadGenerationIdeasPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/lead-generation-ideas", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ObjectionHandlerPromptAsync(ObjectionHandlerPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/objection-handler", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> EmailWriterPromptAsync(EmailWriterPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/email-writer", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> EmailReplyPromptAsync(EmailReplyPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/email-reply", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> EmailCampaignPromptAsync(EmailCampaignPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/email-campaign", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ClientConcernPromptAsync(ClientConcernPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/client-concern", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> NegotiationStrategyPromptAsync(NegotiationStrategyPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/negotiation-strategy", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> SocialMediaManagerPromptAsync(SocialMediaManagerPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/social-media-manager", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> SocialMediaPostPromptAsync(SocialMediaPostPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/social-media-post", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> InstagramCaptionPromptAsync(InstagramCaptionPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/instagram-caption", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The route uses the plural instagram-hashtags while the method name is singular.
        /// </summary>
        public async Task<string> InstagramHashtagPromptAsync(InstagramHashtagPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/instagram-hashtags", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> VideoHookPromptAsync(VideoHookPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/video-hook", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> GoogleAdsDescriptionPromptAsync(GoogleAdsDescriptionPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/google-ads-description", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> LinkedInPostPromptAsync(LinkedInPostPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/linkedin-post", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> TikTokScriptPromptAsync(TikTokScriptPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/tiktok-script", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> XPostPromptAsync(XPostPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/x-post", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> BlogArticlePromptAsync(BlogArticlePromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-article", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> BlogIdeasPromptAsync(BlogIdeasPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-ideas", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// This method and the next two map to routes with a blog- prefix that their names do not
        /// start with: blog-neighborhood, blog-investment-benefits and blog-local-vendors.
        /// </summary>
        public async Task<string> NeighborhoodArticlePromptAsync(NeighborhoodArticlePromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-neighborhood", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> InvestmentBenefitsBlogPromptAsync(InvestmentBenefitsBlogPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-investment-benefits", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> LocalVendorsBlogPromptAsync(LocalVendorsBlogPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-local-vendors", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> BlogTitlePromptAsync(BlogTitlePromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-title", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Maps to blog-from-idea, a route whose word order differs from the method name.
        /// </summary>
        public async Task<string> IdeaToBlogPostPromptAsync(IdeaToBlogPostPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/blog-from-idea", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The buyer and seller thank-you methods use separate routes and request types rather than
        /// one route with a shared model.
        /// </summary>
        public async Task<string> BuyerThankYouPromptAsync(BuyerThankYouPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/buyer-thank-you", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> SellerThankYouPromptAsync(SellerThankYouPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/seller-thank-you", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> BuyerQualificationPromptAsync(BuyerQualificationPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/buyer-qualification", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> HomeBuyerSeminarPromptAsync(HomeBuyerSeminarPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/home-buyer-seminar", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> MarketQuestionPromptAsync(MarketQuestionPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/market-question", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// No CancellationToken is taken, so the HttpClient's Timeout is the only limit on how long
        /// each prompt call waits for the server.
        /// </summary>
        public async Task<string> BusinessPlanPromptAsync(BusinessPlanPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/business-plan", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ClientEventIdeasPromptAsync(ClientEventIdeasPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/client-event-ideas", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> ProsConsAnalysisPromptAsync(ProsConsAnalysisPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/pros-cons-analysis", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// SummarizeContentPromptAsync and TextSummarizerPromptAsync below post to different routes
        /// with different request types. Choose between them by route, not by their similar names.
        /// </summary>
        public async Task<string> SummarizeContentPromptAsync(SummarizeContentPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/summarize-content", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> RiskAnalyzerPromptAsync(RiskAnalyzerPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/risk-analyzer", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> EmojiEnhancerPromptAsync(EmojiEnhancerPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/emoji-enhancer", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> GrammarImproverPromptAsync(GrammarImproverPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/grammar-improver", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        public async Task<string> TextSummarizerPromptAsync(TextSummarizerPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/text-summarizer", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// When the status is not a success, EnsureSuccessStatusCode throws before the body is
        /// read. Any error text the server sent is not returned; the caller receives only the
        /// HttpRequestException.
        /// </summary>
        public async Task<string> TranslationPromptAsync(TranslationPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/translation", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// The last prompt call, with the same post, status check and raw-text read as the others.
        /// </summary>
        public async Task<string> ToneAdjusterPromptAsync(ToneAdjusterPromptRequest prompt)
        {
            var response = await http.PostAsJsonAsync("api/semantic/prompts/tone-adjuster", prompt);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync();
        }
    }
}
