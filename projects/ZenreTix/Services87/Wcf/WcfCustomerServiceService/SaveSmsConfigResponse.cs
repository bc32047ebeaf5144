/*
 * Returns an SmsConfig inside a wrapped SaveSmsConfigResponse element in the Services87 namespace,
 * built from a time zone header and the config.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "SaveSmsConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSmsConfigResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SmsConfig Response;
        public SaveSmsConfigResponse()
        {
        }

        /// <summary>
        /// Passes timeZone to the base response and keeps the config as the only body member, at
        /// order 0.
        /// </summary>
        public SaveSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
