/*
 * Reply message whose body is an array of QuoteVersion, wrapped in a named element, with the time
 * zone header passed to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteVersionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersion[] Response;

        /// <summary>
        /// Leaves Response null; the constructor below sets it to the given array reference.
        /// </summary>
        public GetQuoteVersionsResponse() { }

        public GetQuoteVersionsResponse(SoTimeZoneHeader timeZone, QuoteVersion[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
