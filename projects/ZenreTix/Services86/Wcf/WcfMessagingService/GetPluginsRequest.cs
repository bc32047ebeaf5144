/*
 * Defines the GetPlugins request message, which has no body members and carries only the
 * credentials and time zone given to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPlugins", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetPluginsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {

        public GetPluginsRequest() {
        }
        
        public GetPluginsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
