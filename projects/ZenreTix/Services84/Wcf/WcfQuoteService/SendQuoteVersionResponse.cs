/*
 * Reply message whose single body member is a PluginUrlResponse, wrapped in a
 * SendQuoteVersionResponse element.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "SendQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SendQuoteVersionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public PluginUrlResponse Response;

        public SendQuoteVersionResponse() { }

        /// <summary>
        /// Passes the time zone header to the SoWcfResponse base constructor, then stores the
        /// PluginUrlResponse as the body.
        /// </summary>
        public SendQuoteVersionResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
