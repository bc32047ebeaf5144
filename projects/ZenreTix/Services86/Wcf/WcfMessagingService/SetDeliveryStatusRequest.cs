/*
 * Defines the SetDeliveryStatus request message. Its wrapper carries four members in a fixed
 * order: Plugin, ExternalMessageId, an integer Status and StatusDescription. Credentials and time
 * zone go to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDeliveryStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SetDeliveryStatusRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Plugin;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ExternalMessageId;
        
        /// <summary>
        /// Status is an int, so it is always written. A request built without the six-argument
        /// constructor sends 0 while the three strings stay null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public int Status;
        
        /// <summary>
        /// Order=3 makes StatusDescription the last element. Inserting a member means renumbering
        /// with the service contract in mind.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public string StatusDescription;
        
        public SetDeliveryStatusRequest() {
        }
        
        public SetDeliveryStatusRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies all four arguments directly. No range check is applied to status, and null
        /// strings pass through as given.
        /// </summary>
        public SetDeliveryStatusRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string plugin, string externalMessageId, int status, string statusDescription) : 
                base(soCredentials, timeZone) {
            this.Plugin = plugin;
            this.ExternalMessageId = externalMessageId;
            this.Status = status;
            this.StatusDescription = statusDescription;
        }
    }
}
