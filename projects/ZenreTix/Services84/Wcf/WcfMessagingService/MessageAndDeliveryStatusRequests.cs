/*
 * Declares the messaging service's request contracts. Each is a wrapped SOAP body in the shared
 * Services84 namespace that also carries the credentials and time-zone headers through
 * SoWcfAuthenticatedRequest. Two classes carry message payloads: one holds a single
 * IncomingMessage, the other a plugin name with an OutgoingMessage array. The other two deal with
 * delivery status, either reading it by int messaging ids or writing it by plugin and external
 * message id. Constructors only store references; nothing here validates, copies or interprets the
 * values.
 */
namespace ZenreTix.Services84.Wcf.WcfMessagingService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateMessage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateMessageRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// A complex-type body member, serialized according to the IncomingMessage type's own
        /// contract. A null reference simply stays null in the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public IncomingMessage IncomingMessage;
        
        public CreateMessageRequest()
        {
        }
        
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The reference is stored, not cloned, so any change the caller makes to that object
        /// before sending becomes part of the request.
        /// </summary>
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, IncomingMessage incomingMessage) : 
                base(soCredentials, timeZone)
        {
            this.IncomingMessage = incomingMessage;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDeliveryStatusRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The array is held by reference, and there is no check here for a null or empty array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] MessagingIds;
        
        public GetDeliveryStatusRequest()
        {
        }
        
        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] messagingIds) : 
                base(soCredentials, timeZone)
        {
            // Assigns the caller's array itself, so later edits to that array alter this request.
            this.MessagingIds = messagingIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDeliveryStatus", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetDeliveryStatusRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Plugin and ExternalMessageId identify the message by a plugin name and an external id
        /// string, unlike the int ids that GetDeliveryStatusRequest uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Plugin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string ExternalMessageId;
        
        /// <summary>
        /// A raw int with no enum or range applied here, so any value reaches the service exactly
        /// as sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public int Status;
        
        /// <summary>
        /// Optional free text sent alongside Status; it stays null when the shorter constructors
        /// are used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string StatusDescription;
        
        public SetDeliveryStatusRequest()
        {
        }
        
        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, string externalMessageId, int status, string statusDescription) : 
                base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.ExternalMessageId = externalMessageId;
            this.Status = status;
            this.StatusDescription = statusDescription;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessages", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SendMessagesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Plugin is serialized first (Order 0), followed by the message array (Order 1).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Plugin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public OutgoingMessage[] OutgoingMessages;
        
        public SendMessagesRequest()
        {
        }
        
        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Both references are stored as given. An empty or null array still yields a request
        /// object, because nothing here checks either one.
        /// </summary>
        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages) : 
                base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
        }
    }
}
