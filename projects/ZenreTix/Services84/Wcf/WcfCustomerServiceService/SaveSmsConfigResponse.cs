/*
 * Response message that returns one SmsConfig in its wrapped body, with the time zone passed to
 * the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "SaveSmsConfigResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// This member lacks the IsNullable mark used on the default-config reply, so XmlSerializer
        /// omits this element when the config is null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SmsConfig Response;

        public SaveSmsConfigResponse()
        {
        }

        public SaveSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
