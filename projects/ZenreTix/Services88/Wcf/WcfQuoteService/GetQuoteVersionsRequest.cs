/*
 * Defines the wrapped GetQuoteVersions request, whose single body element is a quote id rather
 * than a quote version id.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionsRequest : SoWcfAuthenticatedRequest
    {
    
        public GetQuoteVersionsRequest()
        {
        }
    
        public GetQuoteVersionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    
        public GetQuoteVersionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteId) : base(soCredentials, timeZone)
        {
            this.QuoteId = quoteId;
        }
    
        /// <summary>
        /// The field name QuoteId becomes the element name inside the GetQuoteVersions wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int QuoteId;
    }
}
