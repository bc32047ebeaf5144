/*
 * Carries an array of navigator company ids for a GetNavigatorCompanyList call, as a wrapped WCF
 * message contract. Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompanyList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNavigatorCompanyListRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] NavigatorCompanyIds;

        public GetNavigatorCompanyListRequest()
        {
        }

        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy. Null, empty or repeated ids are
        /// accepted without checks.
        /// </summary>
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] navigatorCompanyIds) : 
                base(soCredentials, timeZone)
        {
            this.NavigatorCompanyIds = navigatorCompanyIds;
        }
    }
}
