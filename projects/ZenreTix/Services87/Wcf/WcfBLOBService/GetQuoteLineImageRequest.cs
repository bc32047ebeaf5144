/*
 * Defines the wrapped GetQuoteLineImage request. Its only body element is the integer QuoteLineId,
 * sent with the credentials and time-zone headers that the authenticated base request receives.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
    [MessageContract(
        WrapperName="GetQuoteLineImage",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class GetQuoteLineImageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)] 
        public int QuoteLineId;

        public GetQuoteLineImageRequest() : base()
        {
        }

        public GetQuoteLineImageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Only this overload fills the body. Under the other two constructors QuoteLineId stays 0.
        /// </summary>
        public GetQuoteLineImageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId ) : base( soCredentials, timeZone )
        {
            QuoteLineId = quoteLineId;
        }
    }
}
