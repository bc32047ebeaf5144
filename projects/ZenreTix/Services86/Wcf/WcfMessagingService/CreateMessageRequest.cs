/*
 * Defines the CreateMessage request message for the messaging service. Its wrapper carries one
 * IncomingMessage member next to the credentials and time zone passed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class CreateMessageRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body element (Order=0). It is left null by the parameterless and
        /// two-argument constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public IncomingMessage IncomingMessage;
        
        public CreateMessageRequest() {
        }
        
        public CreateMessageRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the incoming message as given, without checking it.
        /// </summary>
        public CreateMessageRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, IncomingMessage incomingMessage) : 
                base(soCredentials, timeZone) {
            this.IncomingMessage = incomingMessage;
        }
    }
}
