/*
 * Returns an SmsConfig as the only body member of a wrapped CreateDefaultSmsConfigResponse element
 * in the Services87 namespace, built from a time zone header and the config.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateDefaultSmsConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer formatting a null SmsConfig is still emitted, as an xsi:nil element,
        /// rather than omitted.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SmsConfig Response;
        public CreateDefaultSmsConfigResponse()
        {
        }

        public CreateDefaultSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
