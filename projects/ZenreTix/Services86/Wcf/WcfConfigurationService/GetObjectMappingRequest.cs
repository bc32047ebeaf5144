/*
 * Defines the GetObjectMapping request message. It carries Application and Instance strings inside
 * a wrapper element, while the credentials and time zone go to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetObjectMapping", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetObjectMappingRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Application is written first (Order=0), followed by Instance (Order=1).
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Instance;
        
        public GetObjectMappingRequest() {
        }
        
        public GetObjectMappingRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies both arguments directly, so null or empty strings reach the message unchanged.
        /// </summary>
        public GetObjectMappingRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string application, string instance) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
        }
    }
}
