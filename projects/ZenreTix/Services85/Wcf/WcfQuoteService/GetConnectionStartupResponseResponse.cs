/*
 * Returns a connection's startup result as the only body element of a wrapped WCF message; unlike
 * the startup-errors reply, it holds one PluginResponse instead of an array.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConnectionStartupResponseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConnectionStartupResponseResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PluginResponse Response;

        public GetConnectionStartupResponseResponse() { }
        public GetConnectionStartupResponseResponse(SoTimeZoneHeader timeZone, PluginResponse response)  : base (timeZone)
        {
            Response = response;
        }
    }
}
