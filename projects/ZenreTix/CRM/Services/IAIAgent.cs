namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Interface for the AI Agent. AI services, such as Translation, Statistics, Sentiment analysis, backed by calls to Public Cloud providers
    /// </summary>
    [Reflection.Agent("AI Agent", "Interface for the AI Agent. AI services, such as Translation, Statistics, Sentiment analysis, backed by calls to Public Cloud providers")]
    public interface IAIAgent : IAgent
    {
        /// <summary>
        /// Gets the current training status
        /// </summary>
        CategorizationStatusResponse GetTrainingStatus();

        /// <summary>
        /// Guesses a Category based on the subject, body and category of a Call
        /// </summary>
        int GuessCategory(int ticketId);

        /// <summary>
        /// Train the Category guesser
        /// </summary>
        string TrainCategoryGuesser(int selectionId, int maxItems, int maxTextLength);

        /// <summary>
        /// Detect the language of a text
        /// </summary>
        string DetectLanguage(string text);

        /// <summary>
        /// Detect the sentiment of a text
        /// </summary>
        Sentiment DetectSentiment(string text);

        /// <summary>
        /// Translate text
        /// </summary>
        string Translate(string text, string targetLanguage);
    }
}
