/*
 * Defines the GetQuoteLineImage message, a wrapped body with one int quote line id, alongside the
 * credentials and time zone kept by the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetQuoteLineImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetQuoteLineImageRequest : SoWcfAuthenticatedRequest
    {
        public GetQuoteLineImageRequest()
        {
        }

        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the only body member; the other constructors leave QuoteLineId at 0, and a 0 is
        /// sent as written.
        /// </summary>
        public GetQuoteLineImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteLineId) : base(soCredentials, timeZone)
        {
            QuoteLineId = quoteLineId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int QuoteLineId;
    }
}
