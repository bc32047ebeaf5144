
/*
 * Defines the request message for GetCSWwwFolder. It has no body members, so the wrapper element
 * is empty apart from what the authenticated base request contributes.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCSWwwFolder", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCSWwwFolderRequest : SoWcfAuthenticatedRequest
    {
        public GetCSWwwFolderRequest()
        {
        }

        public GetCSWwwFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }
    }
}
