/*
 * Wraps a CustomerCenterConfig as the single body member of a SaveCustomerCenterConfigResponse
 * element in the Services87 namespace, with the time zone passed to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "SaveCustomerCenterConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveCustomerCenterConfigResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerCenterConfig Response;
        public SaveCustomerCenterConfigResponse()
        {
        }

        /// <summary>
        /// Stores the config as given, so the caller sees whatever object the service hands in,
        /// including null.
        /// </summary>
        public SaveCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
