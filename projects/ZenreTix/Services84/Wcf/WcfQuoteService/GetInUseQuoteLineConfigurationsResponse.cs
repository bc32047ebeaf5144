/*
 * Reply message whose single body member is a QuoteLineConfiguration array: the same shape as the
 * all-configurations reply, but under its own wrapper name.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetInUseQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetInUseQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLineConfiguration[] Response;

        public GetInUseQuoteLineConfigurationsResponse() { }

        /// <summary>
        /// Passes the time zone header to the SoWcfResponse base, then sets the array body.
        /// </summary>
        public GetInUseQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
