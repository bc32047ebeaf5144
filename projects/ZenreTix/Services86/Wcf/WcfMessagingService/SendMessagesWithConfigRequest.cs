/*
 * Defines the SendMessagesWithConfig request message. It extends the SendMessages shape with a
 * third body member, Config, after Plugin and OutgoingMessages. All three sit in one wrapper
 * element, and credentials and time zone go to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfMessagingService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessagesWithConfig", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SendMessagesWithConfigRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Plugin;
        
        /// <summary>
        /// The array is held by reference, so the caller's later edits to it are visible in this
        /// request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public OutgoingMessage[] OutgoingMessages;
        
        /// <summary>
        /// With no System.Collections.Specialized import, this name resolves to a StringDictionary
        /// in the ZenreTix namespaces.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public StringDictionary Config;
        
        public SendMessagesWithConfigRequest() {
        }
        
        public SendMessagesWithConfigRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns all three body fields unchecked. The parameterless and two-argument constructors
        /// leave Plugin, OutgoingMessages and Config null, and each array or dictionary passed in
        /// is kept by reference.
        /// </summary>
        public SendMessagesWithConfigRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config) : 
                base(soCredentials, timeZone) {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
            this.Config = config;
        }
    }
}
