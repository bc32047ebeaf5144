/*
 * Defines the request messages for customer service operations: sessions, chat, feature toggles,
 * event handlers, statistics and SMS settings. Each class uses the same wrapped message contract
 * layout as the contact requests. Its marked public fields become children of an element named
 * after the operation, and the credentials and time zone headers are passed unchanged to the
 * shared base constructor. A request is built empty and filled field by field, or built through
 * its full constructor, then sent through the service channel.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
    /// <summary>
    /// Wrapper name CreateSession and its namespace must match the service operation, since they
    /// form the outer element of the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateSessionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A string with no checks here; it stays null unless the caller or the full constructor
        /// sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.String RemoteIp;

        public CreateSessionRequest()
        {
        }

        public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String remoteIp) :
                base(soCredentials, timeZone)
        {
            RemoteIp = remoteIp;
        }
    }

    /// <summary>
    /// Single integer body member under a RemoveSession wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveSessionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Value-type field: the parameterless and two-argument constructors leave it at 0, and
        /// that 0 is what gets sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 LoginId;

        public RemoveSessionRequest()
        {
        }

        public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 loginId) :
                base(soCredentials, timeZone)
        {
            LoginId = loginId;
        }
    }

    /// <summary>
    /// Carries one string body member; nothing here checks its format or length.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SessionIsValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SessionIsValidRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned, as with any reference field in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.String CsSessionKey;

        public SessionIsValidRequest()
        {
        }

        public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String csSessionKey) :
                base(soCredentials, timeZone)
        {
            this.CsSessionKey = csSessionKey;
        }
    }

    /// <summary>
    /// No body members, so only the base-class headers travel with this request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "HasChatNotify", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class HasChatNotifyRequest : SoWcfAuthenticatedRequest
    {
        public HasChatNotifyRequest()
        {
        }

        public HasChatNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Sends a batch of toggles as one array body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateFeatureToggles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateFeatureTogglesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null when unset. An empty array and a null array are distinct values on the caller side.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CsFeatureToggle[] FeatureToggles;

        public UpdateFeatureTogglesRequest()
        {
        }

        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CsFeatureToggle[] featureToggles) :
                base(soCredentials, timeZone)
        {
            // Stores the caller's array reference rather than a copy, so edits to it before
            // sending are reflected in the message.
            FeatureToggles = featureToggles;
        }
    }

    /// <summary>
    /// One body member whose field name matches its type name, EventHandlerType.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EventHandlerExists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class EventHandlerExistsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and the only member, so it is the sole child of the EventHandlerExists wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EventHandlerType EventHandlerType;

        public EventHandlerExistsRequest()
        {
        }

        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EventHandlerType eventHandlerType) :
                base(soCredentials, timeZone)
        {
            this.EventHandlerType = eventHandlerType;
        }
    }

    /// <summary>
    /// Requests statistics for a caller-chosen set of panel types passed as one array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetStatistics", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetStatisticsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 array, null unless set; the full constructor keeps the caller's array itself.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StatusScreenPanelType[] Functions;

        public GetStatisticsRequest()
        {
        }

        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, StatusScreenPanelType[] functions) :
                base(soCredentials, timeZone)
        {
            Functions = functions;
        }
    }

    /// <summary>
    /// No arguments: the wrapper element is sent empty alongside the headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSmsConfigRequest : SoWcfAuthenticatedRequest
    {
        public GetSmsConfigRequest()
        {
        }

        public GetSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Carries the identifiers to act on as a single integer array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteChatSessions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteChatSessionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null until assigned. Duplicates or an empty array are passed through as given, since
        /// nothing here inspects the contents.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32[] Ids;

        public DeleteChatSessionsRequest()
        {
        }

        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32[] ids) :
                base(soCredentials, timeZone)
        {
            Ids = ids;
        }
    }

    /// <summary>
    /// No body members, so the headers passed to the base constructor are all this request sends.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChatSessionsForUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest
    {
        public ChatSessionsForUserRequest()
        {
        }

        public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
