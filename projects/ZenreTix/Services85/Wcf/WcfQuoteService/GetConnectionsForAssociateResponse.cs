/*
 * Returns the quote connections linked to an associate as a QuoteConnection array in a wrapped WCF
 * reply whose wrapper element carries the class name in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectionsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectionsForAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection[] Response;

        public GetConnectionsForAssociateResponse() { }
        public GetConnectionsForAssociateResponse(SoTimeZoneHeader timeZone, QuoteConnection[] response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
