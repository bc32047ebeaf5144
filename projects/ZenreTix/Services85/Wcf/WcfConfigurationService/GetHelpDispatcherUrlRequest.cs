
/*
 * Defines the request message for GetHelpDispatcherUrl. It has no body members, and both
 * constructors only forward the credentials and time-zone headers to the base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHelpDispatcherUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetHelpDispatcherUrlRequest : SoWcfAuthenticatedRequest
    {
        public GetHelpDispatcherUrlRequest()
        {
        }

        public GetHelpDispatcherUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
