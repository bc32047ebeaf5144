/*
 * Wraps the string result of a tooltip request in a WCF message contract whose body element is
 * GetTooltipResponse in the Services87 namespace. The second constructor first passes a time-zone
 * header to the SoWcfResponse base.
 */
using System.ServiceModel;

using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfTooltipsService
{
    #region GetTooltip
    [MessageContract(WrapperName = "GetTooltipResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetTooltipResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetTooltipResponse()
        {
        }

        public GetTooltipResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }

    }
    #endregion
}
