/*
 * Defines the tooltip service's reply as a wrapped WCF message contract on SoWcfResponse whose one
 * body member, Response, is a plain string stored exactly as passed, null included.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfTooltipsService {
    [MessageContract(WrapperName=@"GetTooltipResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetTooltipResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Response;
        public GetTooltipResponse() {
        }
        public GetTooltipResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
