/*
 * Reply message returning a QuoteVersion as the only body member of a wrapped message named
 * SaveQuoteVersionResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SaveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuoteVersionResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 and the shared namespace place this element directly inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuoteVersion Response;

        public SaveQuoteVersionResponse() { }

        public SaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
