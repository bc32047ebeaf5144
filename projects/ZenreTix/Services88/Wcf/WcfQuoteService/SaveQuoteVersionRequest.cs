/*
 * Defines the wrapped SaveQuoteVersion request, which sends a whole quote version object as its
 * single body element along with the base class headers.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteVersion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteVersionRequest : SoWcfAuthenticatedRequest
    {
        public SaveQuoteVersionRequest()
        {
        }
    
        public SaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        /// <summary>
        /// The object is assigned exactly as passed, and this class checks none of its contents.
        /// </summary>
        public SaveQuoteVersionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.QuoteVersion quoteVersion) : base(soCredentials, timeZone)
        {
            this.QuoteVersion = quoteVersion;
        }
    
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersion QuoteVersion;
    }
}
