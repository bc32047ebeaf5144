/*
 * Defines the GetAnyConfiguration request message, which names a configuration entry by four
 * strings: Application, Instance, Item and Type. They are serialized in that order inside the
 * wrapper element. Credentials and time zone are handed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAnyConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetAnyConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Instance;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Item;
        
        /// <summary>
        /// The Order values 0 to 3 fix element order in the body, so renumbering any of them
        /// changes the wire layout that the service side must match.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string Type;
        
        public GetAnyConfigurationRequest() {
        }
        
        public GetAnyConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies each argument into the field of the same name without checks, so null or empty
        /// strings pass through unchanged.
        /// </summary>
        public GetAnyConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string application, string instance, string item, string type) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.Item = item;
            this.Type = type;
        }
    }
}
