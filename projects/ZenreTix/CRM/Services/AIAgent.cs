/*
 * Exposes six AI operations (category guessing and training, training status, language detection,
 * sentiment detection and translation), each passing its arguments unchanged to the InnerAgent
 * from AgentBase and returning that result as is.
 */
namespace ZenreTix.CRM.Services
{
    public class AIAgent : AgentBase<IAIAgent>, IAIAgent, IAgent
    {
        public CategorizationStatusResponse GetTrainingStatus()
        {
            return InnerAgent.GetTrainingStatus();
        }

        public int GuessCategory(int ticketId)
        {
            return InnerAgent.GuessCategory(ticketId);
        }

        /// <summary>
        /// No limits are checked here, so zero or negative values reach InnerAgent unchanged.
        /// </summary>
        public string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength)
        {
            return InnerAgent.TrainCategoryGuesser(selectionId, maxItems, maxTextLength);
        }

        public string DetectLanguage(string text)
        {
            return InnerAgent.DetectLanguage(text);
        }

        public Sentiment DetectSentiment(string text)
        {
            return InnerAgent.DetectSentiment(text);
        }

        public string Translate(string text, string targetLanguage)
        {
            return InnerAgent.Translate(text, targetLanguage);
        }
    }
}
