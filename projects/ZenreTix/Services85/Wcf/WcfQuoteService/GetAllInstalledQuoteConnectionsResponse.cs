/*
 * Returns the installed quote connections as a QuoteConnection array in a wrapped WCF message;
 * Order 0 places Response first in the body, and it is the only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllInstalledQuoteConnectionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllInstalledQuoteConnectionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection[] Response;

        public GetAllInstalledQuoteConnectionsResponse() { }
        public GetAllInstalledQuoteConnectionsResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
