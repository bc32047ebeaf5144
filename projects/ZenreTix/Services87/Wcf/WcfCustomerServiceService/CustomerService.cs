/*
 * Declares the wrapped WCF message contracts for the customer-service replies. Each class names
 * one reply's wrapper element and, when that operation returns something, holds it in a single
 * body member called Response. Every class derives from SoWcfResponse and has two constructors.
 * The parameterless one leaves Response at its default. The other takes the time-zone header (plus
 * the result, where there is one) and passes the header to the base constructor. Code that answers
 * a call builds a reply with the second constructor, and WCF writes Response inside an element
 * named by WrapperName in the shared wrapper namespace.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix.Services87.Wcf;
using ZenreTix.Services87.Wcf.WcfCustomerServiceService;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    /// <summary>
    /// With IsWrapped true, WCF puts all body members inside one element that has this WrapperName
    /// and WrapperNamespace. Changing either value changes the XML a client must expect.
    /// </summary>
    [MessageContract(WrapperName = "GetCustomerCenterConfigResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCustomerCenterConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts Response first among the wrapper's children, and it is the class's only
        /// body member. The type of the config on the wire comes from CustomerCenterConfig's own
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerCenterConfig Response;

        /// <summary>
        /// Leaves Response null and passes no time-zone header to the base.
        /// </summary>
        public GetCustomerCenterConfigResponse()
        {
        }

        /// <summary>
        /// The header goes to the base constructor before Response is assigned. The reply then
        /// carries both the caller's time-zone context and the result.
        /// </summary>
        public GetCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetAllCustomerCenterConfigsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllCustomerCenterConfigsResponse : SoWcfResponse
    {
        /// <summary>
        /// The whole array is one body member, so every config travels inside the single Response
        /// element rather than as separate members of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerCenterConfig[] Response;

        public GetAllCustomerCenterConfigsResponse()
        {
        }

        public GetAllCustomerCenterConfigsResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member. The reply is the wrapper element plus what the base contributes,
    /// and its only data argument is the time-zone header.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllCustomerCenterConfigsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveAllCustomerCenterConfigsResponse : SoWcfResponse
    {
        public SaveAllCustomerCenterConfigsResponse()
        {
        }

        public SaveAllCustomerCenterConfigsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CheckIfCustomizedTemplatesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CheckIfCustomizedTemplatesResponse : SoWcfResponse
    {
        /// <summary>
        /// A reply built with the parameterless constructor reports false, because an unassigned
        /// bool field defaults to false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public CheckIfCustomizedTemplatesResponse()
        {
        }

        public CheckIfCustomizedTemplatesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateSessionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateSessionResponse : SoWcfResponse
    {
        /// <summary>
        /// The CsSessionKey returned from session creation is the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public CsSessionKey Response;

        public CreateSessionResponse()
        {
        }

        public CreateSessionResponse(SoTimeZoneHeader timeZone, CsSessionKey response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member here either; the reply to a session removal carries only the time-zone
    /// header.
    /// </summary>
    [MessageContract(WrapperName = "RemoveSessionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveSessionResponse : SoWcfResponse
    {
        public RemoveSessionResponse()
        {
        }

        public RemoveSessionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SessionIsValidResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SessionIsValidResponse : SoWcfResponse
    {
        /// <summary>
        /// As with the other bool replies, false is both the default and a valid answer, so a
        /// caller cannot tell an unset value from a real false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public SessionIsValidResponse()
        {
        }

        public SessionIsValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "HasChatNotifyResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class HasChatNotifyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public HasChatNotifyResponse()
        {
        }

        public HasChatNotifyResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The result is a plain string. A null string is what the parameterless constructor leaves.
    /// </summary>
    [MessageContract(WrapperName = "CheckSymmetricEncryptionResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CheckSymmetricEncryptionResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public CheckSymmetricEncryptionResponse()
        {
        }

        public CheckSymmetricEncryptionResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no result field. Constructing it with the header is all an update reply needs.
    /// </summary>
    [MessageContract(WrapperName = "UpdateFeatureTogglesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateFeatureTogglesResponse : SoWcfResponse
    {
        public UpdateFeatureTogglesResponse()
        {
        }

        public UpdateFeatureTogglesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "EventHandlerExistsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class EventHandlerExistsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public EventHandlerExistsResponse()
        {
        }

        public EventHandlerExistsResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "ExecuteEventHandlersResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteEventHandlersResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries the EventData object passed to the constructor. The reply holds that reference
        /// and does not copy it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public EventData Response;

        public ExecuteEventHandlersResponse()
        {
        }

        public ExecuteEventHandlersResponse(SoTimeZoneHeader timeZone, EventData response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetStatisticsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetStatisticsResponse : SoWcfResponse
    {
        /// <summary>
        /// One body member holding the full array of statistics sets, in the order the array has
        /// when the reply is built.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public StatisticsDataSet[] Response;

        public GetStatisticsResponse()
        {
        }

        public GetStatisticsResponse(SoTimeZoneHeader timeZone, StatisticsDataSet[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSmsConfigResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// The SMS configuration is the sole member, at Order 0, inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public SmsConfig Response;

        public GetSmsConfigResponse()
        {
        }

        public GetSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so the reply to a chat-session deletion has an empty wrapper apart
    /// from what the base adds.
    /// </summary>
    [MessageContract(WrapperName = "DeleteChatSessionsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteChatSessionsResponse : SoWcfResponse
    {
        public DeleteChatSessionsResponse()
        {
        }

        public DeleteChatSessionsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "ChatSessionsForUserResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChatSessionsForUserResponse : SoWcfResponse
    {
        /// <summary>
        /// The chat sessions go out as one array member of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", Order = 0)]
        public ChatSession[] Response;

        public ChatSessionsForUserResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given. Changes made to that array before the reply is
        /// serialized will appear in the message.
        /// </summary>
        public ChatSessionsForUserResponse(SoTimeZoneHeader timeZone, ChatSession[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
