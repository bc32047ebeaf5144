/*
 * Returns the QuoteConnection produced by a save as the only body element of a wrapped WCF reply,
 * with the time-zone header passed through to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveConnectionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveConnectionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuoteConnection Response;

        public SaveConnectionResponse() { }
        public SaveConnectionResponse(SoTimeZoneHeader timeZone, QuoteConnection response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
