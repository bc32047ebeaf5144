/*
 * Defines the wrapped WCF reply for a navigator companies call, deriving from SoWcfResponse like
 * the other service replies and returning NavigatorCompany entries as one array in a Response body
 * member placed first in the shared namespace.
 */
namespace ZenreTix.Services86.Wcf.WcfNavigatorService
{
    #region GetNavigatorCompanies
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompaniesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNavigatorCompaniesResponse :  SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public NavigatorCompany[] Response;

        public GetNavigatorCompaniesResponse()
        {
        }

        public GetNavigatorCompaniesResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
}
