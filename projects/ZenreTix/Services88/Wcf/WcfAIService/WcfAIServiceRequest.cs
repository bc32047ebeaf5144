/*
 * Defines the wrapped SOAP request messages for six operations. Each class hands the credentials
 * and time-zone headers to its SoWcfAuthenticatedRequest base and adds zero or more public body
 * fields. Because IsWrapped is true, WCF writes the body as one element named by WrapperName in
 * the shared namespace, with the fields inside it in ascending Order. A caller either uses the
 * full constructor or uses the header-only one and then sets the fields; fields left unset are
 * sent as 0 or null.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfAIService
{
    /// <summary>
    /// Declares no body members of its own, so the wrapper element holds only what the base type
    /// contributes.
    /// </summary>
    [MessageContract(WrapperName = "GetTrainingStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetTrainingStatusRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Lets WCF create an empty instance while reading an incoming message and then fill its
        /// members.
        /// </summary>
        public GetTrainingStatusRequest() { }

        public GetTrainingStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GuessCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GuessCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member of this message; Order 0 makes it the first child of the
        /// GuessCategory wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int TicketId;

        public GuessCategoryRequest() { }

        /// <summary>
        /// Leaves TicketId at 0, so the caller must set the field before sending unless 0 is meant.
        /// </summary>
        public GuessCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GuessCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketId)
            : base(soCredentials, timeZone)
        {
            this.TicketId = ticketId;
        }
    }

    [MessageContract(WrapperName = "TrainCategoryGuesser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TrainCategoryGuesserRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0, 1 and 2 fix the wire sequence SelectionId, MaxItems, MaxTextLength;
        /// renumbering changes the XML, and both sides must agree on it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SelectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int MaxItems;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int MaxTextLength;

        public TrainCategoryGuesserRequest() { }

        public TrainCategoryGuesserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The arguments are listed in the same order as the Order values, which keeps the call and
        /// the wire layout easy to match.
        /// </summary>
        public TrainCategoryGuesserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, int maxItems, int maxTextLength)
            : base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.MaxItems = maxItems;
            this.MaxTextLength = maxTextLength;
        }
    }

    [MessageContract(WrapperName = "DetectLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DetectLanguageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DetectLanguageRequest and DetectSentimentRequest have the same body shape; only the
        /// wrapper name tells the two operations apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Text;

        public DetectLanguageRequest() { }

        public DetectLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DetectLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string text)
            : base(soCredentials, timeZone)
        {
            this.Text = text;
        }
    }

    [MessageContract(WrapperName = "DetectSentiment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DetectSentimentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Text;

        public DetectSentimentRequest() { }

        public DetectSentimentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DetectSentimentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string text)
            : base(soCredentials, timeZone)
        {
            this.Text = text;
        }
    }

    [MessageContract(WrapperName = "Translate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TranslateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Text is written first and TargetLanguage second, following Order 0 and 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Text;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string TargetLanguage;

        public TranslateRequest() { }

        public TranslateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both strings are stored as passed, so a null argument leaves the field null.
        /// </summary>
        public TranslateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string text, string targetLanguage)
            : base(soCredentials, timeZone)
        {
            this.Text = text;
            this.TargetLanguage = targetLanguage;
        }
    }
}
