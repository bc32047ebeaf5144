/*
 * Reply for the navigator company list call: a wrapped WCF message whose body is an array of
 * NavigatorCompany, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    [MessageContract(WrapperName = "GetNavigatorCompanyListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNavigatorCompanyListResponse : SoWcfResponse
    {
        /// <summary>
        /// Has the same element type as the other navigator list replies, and the wrapper name sets
        /// it apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public NavigatorCompany[] Response;

        public GetNavigatorCompanyListResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference without copying it, so later edits to that array
        /// reach the message.
        /// </summary>
        public GetNavigatorCompanyListResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
