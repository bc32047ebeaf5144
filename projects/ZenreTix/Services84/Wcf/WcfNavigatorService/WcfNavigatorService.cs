/*
 * Defines the navigator service's replies, each a wrapped WCF message contract on SoWcfResponse
 * with one Response body member. Three of the four classes carry an identical NavigatorCompany
 * array and differ only in WrapperName, so the wrapper element is all that ties each of them to
 * its operation. The single-company reply carries one NavigatorCompany.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfNavigatorService {
    [MessageContract(WrapperName=@"GetNavigatorCompanyResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNavigatorCompanyResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public NavigatorCompany Response;
        public GetNavigatorCompanyResponse() {
        }
        public GetNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same member layout as GetNavigatorCompanyListResponse and GetNavigatorCompaniesResponse.
    /// Copying one of these classes for a new operation requires changing WrapperName, or two
    /// operations would share one reply element name.
    /// </summary>
    [MessageContract(WrapperName=@"GetAllNavigatorCompanyResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetAllNavigatorCompanyResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public NavigatorCompany[] Response;
        public GetAllNavigatorCompanyResponse() {
        }
        /// <summary>
        /// The array is stored by reference with no null or length check, so both an empty array
        /// and null pass through to serialization unchanged.
        /// </summary>
        public GetAllNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetNavigatorCompanyListResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNavigatorCompanyListResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public NavigatorCompany[] Response;
        public GetNavigatorCompanyListResponse() {
        }
        public GetNavigatorCompanyListResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName=@"GetNavigatorCompaniesResponse", WrapperNamespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetNavigatorCompaniesResponse : SoWcfResponse {
        [MessageBodyMember(Namespace=@"http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public NavigatorCompany[] Response;
        public GetNavigatorCompaniesResponse() {
        }
        public GetNavigatorCompaniesResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
