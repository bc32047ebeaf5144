/*
 * Declares the request message contracts for a messaging service. Each class is a wrapped WCF
 * message derived from SoWcfAuthenticatedRequest, whose public fields become body elements in
 * attribute order, all in one shared namespace. The set covers delivery-status updates, sending
 * messages with or without a configuration dictionary, and an empty plugin query. Constructors
 * only pass the credentials and time zone to the base and copy arguments into fields.
 */
namespace ZenreTix.Services85.Wcf.WcfMessagingService
{
    using System.Xml.Serialization;

    /// <summary>
    /// Four body elements, Plugin, ExternalMessageId, Status and StatusDescription at Orders 0 to
    /// 3, inside the SetDeliveryStatus wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDeliveryStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDeliveryStatusRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Plugin;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string ExternalMessageId;

        /// <summary>
        /// A plain int with no range check here; it defaults to 0 when the shorter constructors are
        /// used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int Status;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string StatusDescription;

        public SetDeliveryStatusRequest()
        {
        }

        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies all four arguments unchanged; the strings may be null.
        /// </summary>
        public SetDeliveryStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, string externalMessageId, int status, string statusDescription)
            : base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.ExternalMessageId = externalMessageId;
            this.Status = status;
            this.StatusDescription = statusDescription;
        }
    }

    /// <summary>
    /// Plugin at Order 0 comes before the array at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendMessages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SendMessagesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Plugin;

        /// <summary>
        /// Holds the caller's array reference rather than a copy, so null and an empty array stay
        /// distinct values and changes to the array before sending are reflected.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public OutgoingMessage[] OutgoingMessages;

        public SendMessagesRequest()
        {
        }

        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SendMessagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages)
            : base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
        }
    }

    /// <summary>
    /// Repeats SendMessagesRequest's first two members at the same Orders and adds Config at Order
    /// 2, so the elements shared by both messages line up.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendMessagesWithConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SendMessagesWithConfigRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Plugin;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public OutgoingMessage[] OutgoingMessages;

        /// <summary>
        /// Stored by reference like the message array and left null by the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public StringDictionary Config;

        public SendMessagesWithConfigRequest()
        {
        }

        public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SendMessagesWithConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string plugin, OutgoingMessage[] outgoingMessages, StringDictionary config)
            : base(soCredentials, timeZone)
        {
            this.Plugin = plugin;
            this.OutgoingMessages = outgoingMessages;
            this.Config = config;
        }
    }

    /// <summary>
    /// No body members, so the GetPlugins wrapper is empty and only base-class content is sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPlugins", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginsRequest : SoWcfAuthenticatedRequest
    {
        public GetPluginsRequest()
        {
        }

        public GetPluginsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }
}
