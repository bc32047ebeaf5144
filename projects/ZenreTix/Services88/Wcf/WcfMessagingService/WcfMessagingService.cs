/*
 * Declares the wrapped SOAP request contracts for four messaging operations: creating a message,
 * reading delivery status for a set of ids, setting the delivery status of one external message,
 * and sending outgoing messages through a plugin. Every class derives from
 * SoWcfAuthenticatedRequest, and its header-taking constructors pass the credentials and time zone
 * headers to that base constructor before copying any body arguments. Body fields are serialized
 * inside one element named by WrapperName, all in the same service namespace, in the sequence
 * given by each member's Order.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfMessagingService;

namespace ZenreTix.Services88.Wcf.WcfMessagingService {
    /// <summary>
    /// IsWrapped = true places the body members inside a single CreateMessage element in this
    /// namespace, so renaming WrapperName or changing the namespace changes the XML the other side
    /// must match.
    /// </summary>
    [MessageContract(WrapperName = "CreateMessage", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateMessageRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public IncomingMessage IncomingMessage;

        /// <summary>
        /// Leaves IncomingMessage null; the two-argument overload below also leaves it null but
        /// still sets the headers through the base class.
        /// </summary>
        public CreateMessageRequest() {}
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public CreateMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, IncomingMessage incomingMessage) : base(soCredentials, timeZone) {
            this.IncomingMessage = incomingMessage;
        }
    }

    [MessageContract(WrapperName = "GetDeliveryStatus", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDeliveryStatusRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Ids to look up, sent as one array element; the constructor assigns the array reference
        /// as given, so null or empty arrays reach the wire unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] MessagingIds;

        public GetDeliveryStatusRequest() {}
        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        public GetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] messagingIds) : base(soCredentials, timeZone) {
            MessagingIds = messagingIds;
        }
    }

    /// <summary>
    /// Four body parts serialized in Order 0 to 3 (Plugin, ExternalMessageId, Status,
    /// StatusDescription); changing an Order value reorders the elements inside the
    /// SetDeliveryStatus wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetDeliveryStatus", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetDeliveryStatusRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Plugin;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string ExternalMessageId;

        /// <summary>
        /// A plain int with no range check here, so 0, negative or unknown codes are sent exactly
        /// as passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public int Status;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 3)]
        public string StatusDescription;

        public SetDeliveryStatusRequest() {}
        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Copies every argument straight into the body fields without validation; null strings
        /// stay null.
        /// </summary>
        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, string externalMessageId, int status, string statusDescription) : base(soCredentials, timeZone) {
            Plugin = plugin;
            ExternalMessageId = externalMessageId;
            Status = status;
            StatusDescription = statusDescription;
        }
    }

    /// <summary>
    /// Plugin comes first (Order 0) and the OutgoingMessages array second (Order 1) inside the
    /// SendMessages wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SendMessages", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendMessagesRequest : SoWcfAuthenticatedRequest {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Plugin;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public OutgoingMessage[] OutgoingMessages;

        public SendMessagesRequest() {}
        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
        /// <summary>
        /// Stores the array reference as passed; nothing here checks for null, empty or duplicate
        /// messages.
        /// </summary>
        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages) : base(soCredentials, timeZone) {
            Plugin = plugin;
            OutgoingMessages = outgoingMessages;
        }
    }
}
