/*
 * Defines the wrapped GetQuoteVersion request, with one quote version id in the body and the
 * credentials and time zone handed to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Used when fields are set after construction; QuoteVersionId stays 0 until then.
        /// </summary>
        public GetQuoteVersionRequest()
        {
        }
    
        public GetQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {

        }

        public GetQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteVersionId) : base(soCredentials, timeZone)
        {
            this.QuoteVersionId = quoteVersionId;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteVersionId;
    }
}
