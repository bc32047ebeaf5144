using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for AI
    /// </summary>
    [WsdlDocumentation("Declaration of Wcf web services for AI")]
    [ServiceContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfAIService", Name = "AI")]
    public interface IWcfAIService
    {
        /// <summary>
        /// Calling the HugoAI endpoint to fetch the current training status.
        /// </summary>
        [WsdlDocumentation("Calling the HugoAI endpoint to fetch the current training status.")]
        [OperationContract]
        WcfAIService.GetTrainingStatusResponse GetTrainingStatus(WcfAIService.GetTrainingStatusRequest request);

        /// <summary>
        /// Given a ticket's id, guess the ticket category it should be placed in. Currently this is based on the first message in the ticket
        /// </summary>
        [WsdlDocumentation("Given a ticket's id, guess the ticket category it should be placed in. Currently this is based on the first message in the ticket")]
        [OperationContract]
        WcfAIService.GuessCategoryResponse GuessCategory(WcfAIService.GuessCategoryRequest request);

        /// <summary>
        /// The category guesser training API will be called with an array of CategorizationTrainingItem during the (background, Batch) execution of this call
        /// </summary>
        [WsdlDocumentation("The category guesser training API will be called with an array of CategorizationTrainingItem during the (background, Batch) execution of this call")]
        [OperationContract]
        WcfAIService.TrainCategoryGuesserResponse TrainCategoryGuesser(WcfAIService.TrainCategoryGuesserRequest request);

        /// <summary>
        /// Given a (reasonably short) text, detect the language it is written in
        /// </summary>
        [WsdlDocumentation("Given a (reasonably short) text, detect the language it is written in")]
        [OperationContract]
        WcfAIService.DetectLanguageResponse DetectLanguage(WcfAIService.DetectLanguageRequest request);

        /// <summary>
        /// Detect the sentiment of a (reasonably short) text. Sentiment analysis may cause a translation to be made, since sentiment analysis only supports a limited set of languages
        /// </summary>
        [WsdlDocumentation("Detect the sentiment of a (reasonably short) text. Sentiment analysis may cause a translation to be made, since sentiment analysis only supports a limited set of languages")]
        [OperationContract]
        WcfAIService.DetectSentimentResponse DetectSentiment(WcfAIService.DetectSentimentRequest request);

        /// <summary>
        /// Translate a text from one language to another. Language of the text is automatically detected.
        /// </summary>
        [WsdlDocumentation("Translate a text from one language to another. Language of the text is automatically detected.")]
        [OperationContract]
        WcfAIService.TranslateResponse Translate(WcfAIService.TranslateRequest request);
    }
}
