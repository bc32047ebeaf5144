
/*
 * Defines the request message for GetWwwUrlForSMWeb. It has no body members, and both constructors
 * only forward the credentials and time zone to the authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWwwUrlForSMWeb", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWwwUrlForSMWebRequest : SoWcfAuthenticatedRequest
    {
        public GetWwwUrlForSMWebRequest()
        {
        }

        public GetWwwUrlForSMWebRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
