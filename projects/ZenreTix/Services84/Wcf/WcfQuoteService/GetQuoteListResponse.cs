/*
 * Reply message with an array of QuoteListItem as its only body member inside a named wrapper
 * element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteListItem[] Response;

        /// <summary>
        /// Leaves Response null; use the two-argument form to supply the time zone header.
        /// </summary>
        public GetQuoteListResponse() { }

        public GetQuoteListResponse(SoTimeZoneHeader timeZone, QuoteListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
