/*
 * Defines the CreateDefaultDiaryViewEntity request message. It has no body members, so its wrapper
 * element is empty and only the credentials and time zone handed to the base request type go with
 * it.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultDiaryViewEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateDefaultDiaryViewEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public CreateDefaultDiaryViewEntityRequest() {
        }
        
        public CreateDefaultDiaryViewEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
