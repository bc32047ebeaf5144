/*
 * Implements IAIAgent against the Services88 WCF AI service, mapping each agent method onto the
 * service operation of the same name. Every method gives the inherited Execute two lambdas: one
 * copies the arguments onto a generated request object, and the other calls the matching operation
 * on the service. It then reads the reply's Response property. Two replies pass through converters
 * before being returned, and the rest come back as received. The class has no fields, so no state
 * carries over from one call to the next.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services88.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute pairs this class with the IAIAgent interface and the Services88 version value,
    /// while the generic base type fixes which WCF contract Execute works against.
    /// </summary>
    [AgentRemote(typeof(IAIAgent), ServiceAgentVersion.Services88)]
    public class AIAgentWcfProxy : SoWcfClient<ZenreTix.Services88.Wcf.IWcfAIService>, IAIAgent, IAgent
    {
        #region Methods
        public CategorizationStatusResponse GetTrainingStatus()
        {
            // This request has no fields to set, so the fill lambda is empty, and the raw reply
            // goes through CategorizationStatusResponseConverter.FromServices88 to produce the
            // agent-side type.
            return CategorizationStatusResponseConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfAIService.GetTrainingStatusRequest, ZenreTix.Services88.Wcf.WcfAIService.GetTrainingStatusResponse>(
                    prepRq => { },
                    (service, rq) => service.GetTrainingStatus(rq)
                ).Response);
        }

        public int GuessCategory(int ticketId)
        {
            // Only the ticket id is sent, and the category comes back as a plain int in Response
            // that is returned unchanged.
            return Execute<ZenreTix.Services88.Wcf.WcfAIService.GuessCategoryRequest, ZenreTix.Services88.Wcf.WcfAIService.GuessCategoryResponse>(
                    prepRq => prepRq.TicketId = ticketId,
                    (service, rq) => service.GuessCategory(rq)
                ).Response;
        }
                
        public string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength)
        {
            return Execute<ZenreTix.Services88.Wcf.WcfAIService.TrainCategoryGuesserRequest, ZenreTix.Services88.Wcf.WcfAIService.TrainCategoryGuesserResponse>(
                    prepRq =>
                    {
                        prepRq.SelectionId = selectionId;
                        prepRq.MaxItems = maxItems;
                        prepRq.MaxTextLength = maxTextLength;
                    },
                    (service, rq) => service.TrainCategoryGuesser(rq)
                ).Response;
        }

        public string DetectLanguage(string text)
        {
            return Execute<ZenreTix.Services88.Wcf.WcfAIService.DetectLanguageRequest, ZenreTix.Services88.Wcf.WcfAIService.DetectLanguageResponse>(
                    prepRq => prepRq.Text = text,
                    (service, rq) => service.DetectLanguage(rq)
                ).Response;
        }

        public Sentiment DetectSentiment(string text)
        {
            // The interface returns Sentiment rather than the service's own type, so the reply is
            // passed through SentimentConverter.FromServices88 first.
            return SentimentConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfAIService.DetectSentimentRequest, ZenreTix.Services88.Wcf.WcfAIService.DetectSentimentResponse>(
                    prepRq => prepRq.Text = text,
                    (service, rq) => service.DetectSentiment(rq)
                ).Response);
        }

        public string Translate(string text, string targetLanguage)
        {
            return Execute<ZenreTix.Services88.Wcf.WcfAIService.TranslateRequest, ZenreTix.Services88.Wcf.WcfAIService.TranslateResponse>(
                    prepRq =>
                    {
                        prepRq.Text = text;
                        prepRq.TargetLanguage = targetLanguage;
                    },
                    (service, rq) => service.Translate(rq)
                ).Response;
        }
        #endregion Methods
    }
}
