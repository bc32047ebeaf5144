/*
 * Defines the reply messages for the customer-service operations exposed over WCF. Each class is a
 * wrapped message contract named after its reply, and each derives from SoWcfResponse, handing the
 * caller's SoTimeZoneHeader to the base constructor. Replies that return data carry it in a single
 * body member called Response at order 0. The delete, update-toggles and remove-session replies
 * have no body member, so their wrapper element goes out empty. Every class pairs a parameterless
 * constructor with one that fills the base and Response in one step.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Wcf.WcfCustomerServiceService
{
    /// <summary>
    /// The wrapper name and namespace form the outer XML element that clients match on. Renaming
    /// either breaks any client that expects this reply, so they must stay in step with the
    /// client's contract.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultCustomerCenterConfigResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultCustomerCenterConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes XmlSerializer write a null Response as an element marked xsi:nil
        /// instead of leaving it out. A default that could not be created therefore still shows up
        /// as an explicit element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        [XmlElement(IsNullable = true)]
        public CustomerCenterConfig Response;

        /// <summary>
        /// Leaves Response null and the base in its default state. XmlSerializer requires a public
        /// parameterless constructor to build the object before filling it.
        /// </summary>
        public CreateDefaultCustomerCenterConfigResponse()
        {
        }

        /// <summary>
        /// The time zone goes to SoWcfResponse before Response is stored. A null response passed
        /// here is sent as nil, because of the attribute on the field.
        /// </summary>
        public CreateDefaultCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveCustomerCenterConfigResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCustomerCenterConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create reply, this member has no IsNullable. Under XmlSerializer a null
        /// Response is omitted from the wrapper rather than written as nil, so a client sees a
        /// missing element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public CustomerCenterConfig Response;

        public SaveCustomerCenterConfigResponse()
        {
        }

        public SaveCustomerCenterConfigResponse(SoTimeZoneHeader timeZone, CustomerCenterConfig response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// There is no body member, so a reply is only the empty wrapper plus whatever SoWcfResponse
    /// contributes from the time zone it was given.
    /// </summary>
    [MessageContract(WrapperName = "DeleteCustomerCenterConfigResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteCustomerCenterConfigResponse : SoWcfResponse
    {
        public DeleteCustomerCenterConfigResponse()
        {
        }

        public DeleteCustomerCenterConfigResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same shape as the customer-center create reply, but carrying a MailboxEntity, and null is
    /// likewise sent as nil.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultMailboxEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultMailboxEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        [XmlElement(IsNullable = true)]
        public MailboxEntity Response;

        public CreateDefaultMailboxEntityResponse()
        {
        }

        public CreateDefaultMailboxEntityResponse(SoTimeZoneHeader timeZone, MailboxEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveMailboxEntityResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveMailboxEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// A null MailboxEntity is dropped from the wrapper here, not marked nil, since IsNullable
        /// is absent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public MailboxEntity Response;

        public SaveMailboxEntityResponse()
        {
        }

        public SaveMailboxEntityResponse(SoTimeZoneHeader timeZone, MailboxEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "CreateDefaultSmsConfigResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// Marked nullable like the other create replies, so a null SmsConfig still appears as an
        /// explicit element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        [XmlElement(IsNullable = true)]
        public SmsConfig Response;

        public CreateDefaultSmsConfigResponse()
        {
        }

        public CreateDefaultSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "SaveSmsConfigResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveSmsConfigResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable, so a null SmsConfig leaves the wrapper with no Response element at all.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public SmsConfig Response;

        public SaveSmsConfigResponse()
        {
        }

        public SaveSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries no result beyond the base. The two constructors differ only in whether the time zone
    /// reaches SoWcfResponse.
    /// </summary>
    [MessageContract(WrapperName = "DeleteChatSessionsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatSessionsResponse : SoWcfResponse
    {
        public DeleteChatSessionsResponse()
        {
        }

        public DeleteChatSessionsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "ChatSessionsForUserResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChatSessionsForUserResponse : SoWcfResponse
    {
        /// <summary>
        /// Under XmlSerializer a null array is omitted, while an empty array is written as an empty
        /// Response element. Clients can get either one, depending on what the caller passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ChatSession[] Response;

        public ChatSessionsForUserResponse()
        {
        }

        public ChatSessionsForUserResponse(SoTimeZoneHeader timeZone, ChatSession[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "UpdateFeatureTogglesResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateFeatureTogglesResponse : SoWcfResponse
    {
        public UpdateFeatureTogglesResponse()
        {
        }

        public UpdateFeatureTogglesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "EventHandlerExistsResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EventHandlerExistsResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a value type, so the parameterless constructor leaves it false and it is
        /// always serialized. A reply built without a value cannot be told apart from a real false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public EventHandlerExistsResponse()
        {
        }

        public EventHandlerExistsResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "CreateSessionResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateSessionResponse : SoWcfResponse
    {
        /// <summary>
        /// CsSessionKey has no IsNullable, so a null key is left out of the wrapper instead of
        /// being written as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public CsSessionKey Response;

        public CreateSessionResponse()
        {
        }

        public CreateSessionResponse(SoTimeZoneHeader timeZone, CsSessionKey response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Has no body member, so a successful reply is just the empty wrapper and the base class data.
    /// </summary>
    [MessageContract(WrapperName = "RemoveSessionResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveSessionResponse : SoWcfResponse
    {
        public RemoveSessionResponse()
        {
        }

        public RemoveSessionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "SessionIsValidResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SessionIsValidResponse : SoWcfResponse
    {
        /// <summary>
        /// Defaults to false when the parameterless constructor is used, so a client reading false
        /// cannot tell whether a value was ever set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public SessionIsValidResponse()
        {
        }

        public SessionIsValidResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "HasChatNotifyResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class HasChatNotifyResponse : SoWcfResponse
    {
        /// <summary>
        /// The same rule applies as for the other bool replies: false is the default, and the field
        /// is always written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public bool Response;

        public HasChatNotifyResponse()
        {
        }

        public HasChatNotifyResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "CheckSymmetricEncryptionResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CheckSymmetricEncryptionResponse : SoWcfResponse
    {
        /// <summary>
        /// A null string is omitted and an empty string is sent as an empty element. The two cases
        /// differ only in whether the element is present.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public CheckSymmetricEncryptionResponse()
        {
        }

        public CheckSymmetricEncryptionResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
