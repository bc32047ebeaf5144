/*
 * Defines the SendMessages request message. Its wrapper holds a Plugin string followed by an array
 * of OutgoingMessage items. Credentials and time zone pass to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessages", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SendMessagesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Plugin;
        
        /// <summary>
        /// Order=1 puts the message array after Plugin. Without the four-argument constructor both
        /// fields stay null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public OutgoingMessage[] OutgoingMessages;
        
        public SendMessagesRequest() {
        }
        
        public SendMessagesRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the caller's array reference itself, not a copy, so edits to that array before
        /// sending change what is sent.
        /// </summary>
        public SendMessagesRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages) : 
                base(soCredentials, timeZone) {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
        }
    }
}
