/*
 * Carries one NavigatorCompanyId for a GetNavigatorCompany call, as a wrapped WCF message
 * contract. Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompany", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int NavigatorCompanyId;

        public GetNavigatorCompanyRequest()
        {
        }

        /// <summary>
        /// The id stays 0 with this form, and nothing here stops a request with id 0 from being
        /// sent.
        /// </summary>
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int navigatorCompanyId) : 
                base(soCredentials, timeZone)
        {
            // The id is copied as given, with no range check.
            this.NavigatorCompanyId = navigatorCompanyId;
        }
    }
}
