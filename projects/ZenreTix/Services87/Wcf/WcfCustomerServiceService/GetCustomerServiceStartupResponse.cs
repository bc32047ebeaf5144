/*
 * Wraps a CustomerServiceStartup object as the single body member of a
 * GetCustomerServiceStartupResponse element in the Services87 namespace, with the time zone handed
 * to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "GetCustomerServiceStartupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerServiceStartupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerServiceStartup Response;
        public GetCustomerServiceStartupResponse()
        {
        }

        /// <summary>
        /// Both the header and the startup data are required to build a filled reply; the
        /// parameterless constructor leaves Response null.
        /// </summary>
        public GetCustomerServiceStartupResponse(SoTimeZoneHeader timeZone, CustomerServiceStartup response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
