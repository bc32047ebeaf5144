/*
 * Defines the wrapped SendQuoteVersion request. A quote version id, expiry and follow-up dates,
 * follow-up text and a culture string travel as five ordered body elements, while the credentials
 * and time zone go to the base class.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SendQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
    
        public SendQuoteVersionRequest()
        {
        }
    
        public SendQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// Copies all five arguments as given, with no check that the follow-up date relates to the
        /// expiry date or that the culture string is well formed.
        /// </summary>
        public SendQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.ExpiryDate = expiryDate;
            this.FollowupDate = followupDate;
            this.FollowupText = followupText;
            this.Culture = culture;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        /// <summary>
        /// DateTime cannot be null, so when a date is left unset through the shorter constructors,
        /// DateTime.MinValue is sent instead.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public System.DateTime ExpiryDate;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public System.DateTime FollowupDate;
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string FollowupText;
    
        /// <summary>
        /// Culture is a plain string with no check here, so an empty string or null is passed on
        /// unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public string Culture;
    }
}
