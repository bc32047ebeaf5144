/*
 * Reply for a single navigator company: a wrapped WCF message whose body holds one
 * NavigatorCompany, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    [MessageContract(WrapperName = "GetNavigatorCompanyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNavigatorCompanyResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single company, unlike the array-valued navigator replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public NavigatorCompany Response;

        public GetNavigatorCompanyResponse()
        {
        }

        /// <summary>
        /// Hands the time zone to the base and stores the company reference as it is.
        /// </summary>
        public GetNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
