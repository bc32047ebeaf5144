/*
 * Reply for listing all navigator companies: a wrapped WCF message whose body is an array of
 * NavigatorCompany, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    [MessageContract(WrapperName = "GetAllNavigatorCompanyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllNavigatorCompanyResponse : SoWcfResponse
    {
        /// <summary>
        /// This has the same shape as the other navigator company list replies, and only the
        /// wrapper name differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public NavigatorCompany[] Response;

        public GetAllNavigatorCompanyResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so later edits to that array
        /// reach the serialized reply.
        /// </summary>
        public GetAllNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
