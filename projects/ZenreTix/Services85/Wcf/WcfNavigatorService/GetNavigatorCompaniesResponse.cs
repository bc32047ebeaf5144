/*
 * Reply for the navigator companies call: a wrapped WCF message whose body is an array of
 * NavigatorCompany, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    [MessageContract(WrapperName = "GetNavigatorCompaniesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNavigatorCompaniesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this array the first and only child of the GetNavigatorCompaniesResponse
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public NavigatorCompany[] Response;

        public GetNavigatorCompaniesResponse()
        {
        }

        /// <summary>
        /// Keeps the caller's array reference, so changes made to it before sending are serialized.
        /// </summary>
        public GetNavigatorCompaniesResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
