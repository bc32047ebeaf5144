/*
 * Reply message returning one QuoteVersion as the single body member of a wrapped WCF message.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuoteVersionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersion Response;

        public GetQuoteVersionResponse() { }

        /// <summary>
        /// Hands the time zone header to the SoWcfResponse base constructor, then stores the quote
        /// version as the body.
        /// </summary>
        public GetQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
