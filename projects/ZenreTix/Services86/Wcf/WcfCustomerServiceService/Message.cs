/*
 * Request message contracts for the customer service operations, each a class that WCF serializes
 * as one wrapped body element named after its operation without the Request suffix, all in one
 * shared namespace. Every class derives from SoWcfAuthenticatedRequest and hands the credentials
 * and time zone headers to the base constructor, so those headers travel beside the operation's
 * body fields. Body fields are public and written in ascending Order, so the Order 0 element
 * precedes the Order 1 element on the wire. Each class has a parameterless constructor and a
 * headers-only constructor that leaves body fields at their defaults; where the operation has a
 * body, a third constructor fills every body field.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfCustomerServiceService
{

    [MessageContract(WrapperName = "CreateDefaultSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateDefaultSmsConfigRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The parameterless form leaves the headers for the caller to set afterwards; this
        /// operation has no body members, so its wrapper element is sent with nothing inside it.
        /// </summary>
        public CreateDefaultSmsConfigRequest() : base()
        {
        }

        /// <summary>
        /// Both headers go straight to the base constructor and nothing else is set, because the
        /// headers are the whole content of this request.
        /// </summary>
        public CreateDefaultSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class SaveSmsConfigRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The only body member, written inside the SaveSmsConfig wrapper; its name, namespace and
        /// Order form the wire format both ends must agree on, so renaming the field or changing
        /// the namespace changes the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public SmsConfig SmsConfig;

        /// <summary>
        /// SmsConfig stays null here until assigned, and the other headers-only and parameterless
        /// constructors in this file likewise leave every body field at its default.
        /// </summary>
        public SaveSmsConfigRequest() : base()
        {
        }

        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The argument is stored without any check, so passing null produces a request whose
        /// SmsConfig body member is null.
        /// </summary>
        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services86.SmsConfig smsConfig) : base(soCredentials, timeZone)
        {
            this.SmsConfig = smsConfig;
        }
    }

    [MessageContract(WrapperName = "GetProgramUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetProgramUrlRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 places ProgramName before External inside the GetProgramUrl wrapper, whatever
        /// order the fields are assigned in code.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string ProgramName;

        /// <summary>
        /// External is a bool, so the shorter constructors leave it false rather than unset; a
        /// receiver cannot tell an explicit false from an omitted value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public bool External;

        public GetProgramUrlRequest() : base()
        {
        }

        public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, programName "Reports" with external true sets ProgramName, then External,
        /// yet the wire still follows Order and places ProgramName first.
        /// </summary>
        public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string programName, bool external) : base(soCredentials, timeZone)
        {
            this.ProgramName = programName;
            this.External = external;
        }
    }

    [MessageContract(WrapperName = "CreateTicketFromMailData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateTicketFromMailDataRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// MailboxId is an int and defaults to 0 in the shorter constructors, while Data defaults
        /// to null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int MailboxId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string Data;

        public CreateTicketFromMailDataRequest() : base()
        {
        }

        public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored as given; Data is neither parsed nor checked here, so its content
        /// and format are left entirely to the receiving side.
        /// </summary>
        public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int mailboxId, string data) : base(soCredentials, timeZone)
        {
            this.MailboxId = mailboxId;
            this.Data = data;
        }
    }

    [MessageContract(WrapperName = "AddMessageFromMailData", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class AddMessageFromMailDataRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// TicketId sits at Order 0 and Data at Order 1, the same layout as
        /// CreateTicketFromMailData but with a ticket id in place of a mailbox id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int TicketId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public string Data;

        public AddMessageFromMailDataRequest() : base()
        {
        }

        public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both values unchanged; a TicketId of 0 or a null Data is accepted here without
        /// complaint.
        /// </summary>
        public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketId, string data) : base(soCredentials, timeZone)
        {
            this.TicketId = ticketId;
            this.Data = data;
        }
    }

    [MessageContract(WrapperName = "FindTicketsByTitleOrId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class FindTicketsByTitleOrIdRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// One string carries either a title or an id; nothing in this class tells which of the two
        /// it holds.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string TitleOrId;

        /// <summary>
        /// MaxRows is sent as given; zero or negative values are not rejected here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
        public int MaxRows;

        public FindTicketsByTitleOrIdRequest() : base()
        {
        }

        public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the search text and the row limit exactly as passed, without trimming the text
        /// or bounding the limit.
        /// </summary>
        public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string titleOrId, int maxRows) : base(soCredentials, timeZone)
        {
            this.TitleOrId = titleOrId;
            this.MaxRows = maxRows;
        }
    }

    [MessageContract(WrapperName = "GetMailboxes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetMailboxesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Parameterless form for a request with no body members, so only the headers set later
        /// distinguish one call from another.
        /// </summary>
        public GetMailboxesRequest() : base()
        {
        }

        public GetMailboxesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CreateSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CreateSessionRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// RemoteIp is a plain string; it is not parsed or checked as an address before being sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string RemoteIp;

        public CreateSessionRequest() : base()
        {
        }

        public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public CreateSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string remoteIp) : base(soCredentials, timeZone)
        {
            // Stores the caller's string as is, so an empty or null RemoteIp reaches the wire
            // unchanged.
            this.RemoteIp = remoteIp;
        }
    }

    [MessageContract(WrapperName = "RemoveSession", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class RemoveSessionRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// LoginId is an int, so the shorter constructors send 0 unless it is assigned afterwards.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int LoginId;

        public RemoveSessionRequest() : base()
        {
        }

        public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public RemoveSessionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int loginId) : base(soCredentials, timeZone)
        {
            this.LoginId = loginId;
        }
    }

    [MessageContract(WrapperName = "SessionIsValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class SessionIsValidRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// CsSessionKey defaults to null; the key is carried as text and not interpreted by this
        /// class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string CsSessionKey;

        public SessionIsValidRequest() : base()
        {
        }

        public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SessionIsValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string csSessionKey) : base(soCredentials, timeZone)
        {
            this.CsSessionKey = csSessionKey;
        }
    }

    [MessageContract(WrapperName = "HasChatNotify", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class HasChatNotifyRequest : SoWcfAuthenticatedRequest
    {

        public HasChatNotifyRequest() : base()
        {
        }

        public HasChatNotifyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "CheckSymmetricEncryption", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class CheckSymmetricEncryptionRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// EncryptedString is carried as opaque text; nothing in this class encrypts or decrypts
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string EncryptedString;

        public CheckSymmetricEncryptionRequest() : base()
        {
        }

        public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public CheckSymmetricEncryptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string encryptedString) : base(soCredentials, timeZone)
        {
            this.EncryptedString = encryptedString;
        }
    }

    [MessageContract(WrapperName = "UpdateFeatureToggles", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class UpdateFeatureTogglesRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The whole array is one body member at Order 0; it defaults to null in the shorter
        /// constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public CsFeatureToggle[] FeatureToggles;

        public UpdateFeatureTogglesRequest() : base()
        {
        }

        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arrays are reference types, so this keeps the caller's array itself and any change made
        /// to its elements before sending shows up in the message.
        /// </summary>
        public UpdateFeatureTogglesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services86.CsFeatureToggle[] featureToggles) : base(soCredentials, timeZone)
        {
            this.FeatureToggles = featureToggles;
        }
    }

    [MessageContract(WrapperName = "EventHandlerExists", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class EventHandlerExistsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The field and its type share the name EventHandlerType; in the shorter constructors it
        /// holds that type's default value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public EventHandlerType EventHandlerType;

        public EventHandlerExistsRequest() : base()
        {
        }

        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public EventHandlerExistsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services86.EventHandlerType eventHandlerType) : base(soCredentials, timeZone)
        {
            this.EventHandlerType = eventHandlerType;
        }
    }

    [MessageContract(WrapperName = "GetStatistics", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetStatisticsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Functions is an array at Order 0 and stays null unless set through the third constructor
        /// or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public StatusScreenPanelType[] Functions;

        public GetStatisticsRequest() : base()
        {
        }

        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The array reference is stored as given, so the request and the caller share one array
        /// until the message is serialized.
        /// </summary>
        public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services86.StatusScreenPanelType[] functions) : base(soCredentials, timeZone)
        {
            this.Functions = functions;
        }
    }

    [MessageContract(WrapperName = "GetSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class GetSmsConfigRequest : SoWcfAuthenticatedRequest
    {

        public GetSmsConfigRequest() : base()
        {
        }

        public GetSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "DeleteChatSessions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class DeleteChatSessionsRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Ids is a single array body member; duplicates and ordering are passed through unchanged
        /// by this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int[] Ids;

        public DeleteChatSessionsRequest() : base()
        {
        }

        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteChatSessionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
        {
            // Keeps the same array instance the caller passed, with no copy, filtering or null
            // check.
            this.Ids = ids;
        }
    }

    [MessageContract(WrapperName = "ChatSessionsForUser", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public partial class ChatSessionsForUserRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Like the other body-less requests in this file, this call is shaped only by its headers.
        /// </summary>
        public ChatSessionsForUserRequest() : base()
        {
        }

        public ChatSessionsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

}
