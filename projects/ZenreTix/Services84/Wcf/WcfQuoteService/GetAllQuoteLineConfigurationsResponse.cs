/*
 * Reply message that carries an array of QuoteLineConfiguration as its only body member, wrapped
 * in an element named for the operation.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetAllQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLineConfiguration[] Response;

        /// <summary>
        /// Leaves Response null; the constructor below stores the array reference it is given
        /// without copying it.
        /// </summary>
        public GetAllQuoteLineConfigurationsResponse() { }

        public GetAllQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
