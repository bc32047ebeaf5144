/*
 * Serves AI operations over WCF by unpacking each request message, passing its fields to the
 * matching AIAgent method and wrapping the returned value in the operation's response message.
 * Every method hands its request and a lambda to the inherited Execute. The lambda receives the
 * agent, reads the request fields and builds the response, and Execute returns whatever the lambda
 * returns. The class declares no fields, so its operations share no state here and need no call
 * order.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfAIService: each operation runs on the versioned AIAgent.
    /// </summary>
    public class AIService : SoWcfService<ZenreTix.Services88.AIAgent>, IWcfAIService
    {
        /// <summary>
        /// Reads no request fields; the agent's GetTrainingStatus result is returned as Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfAIService.GetTrainingStatusResponse GetTrainingStatus(global::ZenreTix.Services88.Wcf.WcfAIService.GetTrainingStatusRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.GetTrainingStatusResponse { Response = agent.GetTrainingStatus() });
        }

        public global::ZenreTix.Services88.Wcf.WcfAIService.GuessCategoryResponse GuessCategory(global::ZenreTix.Services88.Wcf.WcfAIService.GuessCategoryRequest request)
        {
            // Passes only TicketId, so a request with TicketId 42 becomes agent.GuessCategory(42),
            // with that result in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.GuessCategoryResponse { Response = agent.GuessCategory(request.TicketId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfAIService.TrainCategoryGuesserResponse TrainCategoryGuesser(global::ZenreTix.Services88.Wcf.WcfAIService.TrainCategoryGuesserRequest request)
        {
            // Forwards SelectionId, MaxItems and MaxTextLength positionally in that order, which
            // must match the agent's parameter order.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.TrainCategoryGuesserResponse { Response = agent.TrainCategoryGuesser(request.SelectionId, request.MaxItems, request.MaxTextLength) });
        }

        public global::ZenreTix.Services88.Wcf.WcfAIService.DetectLanguageResponse DetectLanguage(global::ZenreTix.Services88.Wcf.WcfAIService.DetectLanguageRequest request)
        {
            // Passes the request's Text unchanged to DetectLanguage.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.DetectLanguageResponse { Response = agent.DetectLanguage(request.Text) });
        }

        public global::ZenreTix.Services88.Wcf.WcfAIService.DetectSentimentResponse DetectSentiment(global::ZenreTix.Services88.Wcf.WcfAIService.DetectSentimentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.DetectSentimentResponse { Response = agent.DetectSentiment(request.Text) });
        }

        public global::ZenreTix.Services88.Wcf.WcfAIService.TranslateResponse Translate(global::ZenreTix.Services88.Wcf.WcfAIService.TranslateRequest request)
        {
            // Passes Text first and TargetLanguage second.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfAIService.TranslateResponse { Response = agent.Translate(request.Text, request.TargetLanguage) });
        }
    }
}
