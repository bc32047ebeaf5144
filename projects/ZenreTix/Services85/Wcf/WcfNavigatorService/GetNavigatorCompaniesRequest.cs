/*
 * Carries one Name string for a GetNavigatorCompanies call, as a wrapped WCF message contract.
 * Credentials and time zone are passed to the SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompanies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetNavigatorCompaniesRequest : SoWcfAuthenticatedRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Name;

        public GetNavigatorCompaniesRequest()
        {
        }

        /// <summary>
        /// Name stays null with this form.
        /// </summary>
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Name is stored as given, and null or empty strings are not checked here.
        /// </summary>
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
}
