
/*
 * Defines the request message for GetCustomerUrl. It has no body members, so the operation is
 * identified only by its wrapper name and the base request data.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCustomerUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCustomerUrlRequest : SoWcfAuthenticatedRequest
    {
        public GetCustomerUrlRequest()
        {
        }

        public GetCustomerUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
