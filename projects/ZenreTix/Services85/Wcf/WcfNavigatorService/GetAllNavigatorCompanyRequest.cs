/*
 * Represents a GetAllNavigatorCompany call that has no body members, so its wrapper element is
 * empty. The constructors take only credentials and time zone, which go to the
 * SoWcfAuthenticatedRequest base.
 */
namespace ZenreTix.Services85.Wcf.WcfNavigatorService
{
    using System.ServiceModel;

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllNavigatorCompany", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {

        public GetAllNavigatorCompanyRequest()
        {
        }

        public GetAllNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
