/*
 * Answers whether connections exist with a PluginResponse rather than a bool, placed as the only
 * body element of a wrapped WCF message with the time-zone header sent to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "HasConnectionsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class HasConnectionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PluginResponse Response;

        public HasConnectionsResponse() { }
        public HasConnectionsResponse(SoTimeZoneHeader timeZone, PluginResponse response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
