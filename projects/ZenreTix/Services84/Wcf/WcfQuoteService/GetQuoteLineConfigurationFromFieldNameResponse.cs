/*
 * Reply message carrying one QuoteLineConfiguration as its body, wrapped in an element named
 * GetQuoteLineConfigurationFromFieldNameResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteLineConfigurationFromFieldNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteLineConfigurationFromFieldNameResponse : SoWcfResponse
    {
        /// <summary>
        /// A single configuration rather than an array; Order 0 makes it the wrapper's only child.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteLineConfiguration Response;

        public GetQuoteLineConfigurationFromFieldNameResponse() { }

        public GetQuoteLineConfigurationFromFieldNameResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
