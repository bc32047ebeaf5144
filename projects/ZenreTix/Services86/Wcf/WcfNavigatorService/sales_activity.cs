/*
 * Defines the wrapped reply messages for the navigator company operations: one carries a single
 * NavigatorCompany, and two carry NavigatorCompany arrays under different wrapper element names.
 * Each constructor with arguments passes the time zone header to the SoWcfResponse base, then
 * stores Response as given.
 */
using System.Xml.Serialization;
using System.ServiceModel;
namespace ZenreTix.Services86.Wcf.WcfNavigatorService
{
    [MessageContract(WrapperName = "GetNavigatorCompanyResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNavigatorCompanyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public NavigatorCompany Response;
        public GetNavigatorCompanyResponse()
        {
        }
        public GetNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Holds an array of companies; the only difference from the list reply below is WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetAllNavigatorCompanyResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllNavigatorCompanyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public NavigatorCompany[] Response;
        public GetAllNavigatorCompanyResponse()
        {
        }
        public GetAllNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body type as GetAllNavigatorCompanyResponse, so clients tell the two apart only by the
    /// wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetNavigatorCompanyListResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNavigatorCompanyListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public NavigatorCompany[] Response;
        public GetNavigatorCompanyListResponse()
        {
        }

        /// <summary>
        /// Stores the array reference unchanged, null included, after the base receives the header.
        /// </summary>
        public GetNavigatorCompanyListResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
