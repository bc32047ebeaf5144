/*
 * Response message that puts one SmsConfig inside a wrapper element and passes the time zone
 * header to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateDefaultSmsConfigResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateDefaultSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// With XmlSerializer, IsNullable writes a null config as an element marked xsi:nil instead
        /// of leaving it out, so readers still see the member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public SmsConfig Response;

        public CreateDefaultSmsConfigResponse()
        {
        }

        public CreateDefaultSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
