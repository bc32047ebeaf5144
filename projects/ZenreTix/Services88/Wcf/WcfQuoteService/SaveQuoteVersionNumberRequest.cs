/*
 * Defines the wrapped SaveQuoteVersionNumber request, which sends a quote version id and a new
 * number for it as body elements 0 and 1 beside the base class headers.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteVersionNumber", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteVersionNumberRequest : SoWcfAuthenticatedRequest
    {
        public SaveQuoteVersionNumberRequest()
        {
        }
    
        public SaveQuoteVersionNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public SaveQuoteVersionNumberRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId, string number) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
            this.Number = number;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    
        /// <summary>
        /// The number is a string, so any text, including letters or leading zeros, passes through
        /// as is with no numeric conversion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Number;
    }
}
