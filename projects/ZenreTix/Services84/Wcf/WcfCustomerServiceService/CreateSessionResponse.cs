/*
 * Response message whose wrapped body holds one CsSessionKey, with the time zone passed on to the
 * SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services84.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateSessionResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class CreateSessionResponse : SoWcfResponse
    {
        /// <summary>
        /// This member has no IsNullable setting, so with XmlSerializer a null key is left out of
        /// the body rather than written as xsi:nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CsSessionKey Response;

        public CreateSessionResponse()
        {
        }

        public CreateSessionResponse(SoTimeZoneHeader timeZone, CsSessionKey response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
