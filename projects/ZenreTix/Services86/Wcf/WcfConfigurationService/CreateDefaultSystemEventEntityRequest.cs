/*
 * Defines the CreateDefaultSystemEventEntity request message. It declares no body members, so the
 * wrapper element stays empty and the request carries only the credentials and time zone given to
 * the base type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSystemEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultSystemEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultSystemEventEntityRequest() {
        }
        
        public CreateDefaultSystemEventEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
