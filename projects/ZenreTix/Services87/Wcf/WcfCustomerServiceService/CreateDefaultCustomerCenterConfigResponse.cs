/*
 * Returns a CustomerCenterConfig as the single body member of a wrapped
 * CreateDefaultCustomerCenterConfigResponse element in the Services87 namespace, with the time
 * zone passed to the base response.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateDefaultCustomerCenterConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultCustomerCenterConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// When XmlSerializer formatting applies, a null config is written as an element marked
        /// xsi:nil instead of being left out, so an absent result stays explicit on the wire.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerCenterConfig Response;
        public CreateDefaultCustomerCenterConfigResponse()
        {
        }

        public CreateDefaultCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
