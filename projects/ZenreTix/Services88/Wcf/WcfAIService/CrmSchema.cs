/*
 * Defines the reply messages for the AI service operations: training status, category guessing,
 * guesser training, language detection, sentiment detection and translation. Each class is a
 * wrapped WCF message contract whose wrapper element carries the operation's response name in the
 * shared namespace. Each class holds a single body member called Response. Each class has an empty
 * constructor, which leaves Response at its default, and a second constructor that hands the time
 * zone header to the SoWcfResponse base and then stores the result.
 */
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfAIService
{
    //****************************
    // AIService
    //****************************
    /// <summary>
    /// Wrapper for GetTrainingStatusResponse
    /// </summary>
    [MessageContract(WrapperName = "GetTrainingStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTrainingStatusResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts Response first inside the GetTrainingStatusResponse wrapper; because it is
        /// the only body member, the value only matters if more members are added with higher
        /// orders.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public CategorizationStatusResponse Response;

        public GetTrainingStatusResponse()
        {
        }

        /// <summary>
        /// The base constructor runs with the time zone header before Response is assigned; a null
        /// response is stored as given.
        /// </summary>
        public GetTrainingStatusResponse(SoTimeZoneHeader timeZone, CategorizationStatusResponse response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapper for GuessCategory call
    /// </summary>
    [MessageContract(WrapperName = "GuessCategoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GuessCategoryResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is an int, a value type, so an instance built with the empty constructor
        /// carries 0 rather than null until it is filled.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        public GuessCategoryResponse()
        {
        }

        public GuessCategoryResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from TrainCategoryGuesser
    /// </summary>
    [MessageContract(WrapperName = "TrainCategoryGuesserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TrainCategoryGuesserResponse : SoWcfResponse
    {
        /// <summary>
        /// TrainCategoryGuesserResponse, DetectLanguageResponse and TranslateResponse share this
        /// same shape: one string Response at order 0, differing only in wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public TrainCategoryGuesserResponse()
        {
        }

        public TrainCategoryGuesserResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from DetectLanguage
    /// </summary>
    [MessageContract(WrapperName = "DetectLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DetectLanguageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public DetectLanguageResponse()
        {
        }

        public DetectLanguageResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapper for DetectSentimentResponse
    /// </summary>
    [MessageContract(WrapperName = "DetectSentimentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DetectSentimentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Sentiment Response;

        public DetectSentimentResponse()
        {
        }

        /// <summary>
        /// Same pattern as the other constructors here: the time zone header is passed up to
        /// SoWcfResponse and the Sentiment result is stored unchanged.
        /// </summary>
        public DetectSentimentResponse(SoTimeZoneHeader timeZone, Sentiment response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from Translate
    /// </summary>
    [MessageContract(WrapperName = "TranslateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TranslateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public TranslateResponse()
        {
        }

        public TranslateResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;

        }
    }
}
