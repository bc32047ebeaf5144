/*
 * Defines the SaveSystemEventEntity request message. Its wrapper carries a single
 * SystemEventEntity member, and the credentials and time zone go to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSystemEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveSystemEventEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the sole body member, at Order=0. It stays null when the parameterless or
        /// two-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public SystemEventEntity SystemEventEntity;
        
        public SaveSystemEventEntityRequest() {
        }
        
        public SaveSystemEventEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the entity as passed, performing no validation.
        /// </summary>
        public SaveSystemEventEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, SystemEventEntity systemEventEntity) : 
                base(soCredentials, timeZone) {
            this.SystemEventEntity = systemEventEntity;
        }
    }
}
