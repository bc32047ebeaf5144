/*
 * Returns the available quote connections as a QuoteConnection array, serialized as the only body
 * element inside a wrapper element named after the class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllAvailableQuoteConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllAvailableQuoteConnectionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection[] Response;

        public GetAllAvailableQuoteConnectionsResponse() { }
        /// <summary>
        /// The array is kept by reference, so changes the caller makes to it before the reply is
        /// serialized appear in the message.
        /// </summary>
        public GetAllAvailableQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
