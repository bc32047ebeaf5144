/*
 * Declares eight wrapped WCF request contracts. Seven of them carry chat topic user agent data: a
 * list query with two bool flags, a per-topic list, and a single get, add, update, bulk update and
 * delete. The eighth sends only a topic id under the CreateChatSessionForTopic wrapper. Every
 * class derives from SoWcfAuthenticatedRequest and has the same three constructors: a
 * parameterless one that leaves the body fields at their defaults, one that only passes the
 * credentials and time zone headers to the base, and a full one that also copies the body values.
 * Body members share one namespace and are serialized in ascending Order, so ChatTopicId, where
 * present, is always the first element.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfChatService
{
    /// <summary>
    /// Request to Get User Agent List
    /// </summary>
    [MessageContract(WrapperName = "GetUserAgentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserAgentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Flat;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool OnlyPresent;

        /// <summary />
        public GetUserAgentListRequest() { }

        /// <summary />
        public GetUserAgentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public GetUserAgentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool flat, bool onlyPresent) 
            : 
            base(soCredentials, timeZone)
        {
            // Flat is body element 0, and a request built with the parameterless constructor sends
            // false for both flags.
            Flat = flat;
            // OnlyPresent follows Flat at Order 1, and the two bools are set independently, so all
            // four combinations can be sent.
            OnlyPresent = onlyPresent;
        }
    }

    /// <summary>
    /// Request to Get ChatTopic User Agent List
    /// </summary>
    [MessageContract(WrapperName = "GetChatTopicUserAgentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatTopicUserAgentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;
        
        /// <summary />
        public GetChatTopicUserAgentListRequest() { }

        /// <summary />
        public GetChatTopicUserAgentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public GetChatTopicUserAgentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId) 
            : 
            base(soCredentials, timeZone)
        {
            // The topic id is the only body element of GetChatTopicUserAgentList and is copied
            // without checks, so 0 is sent as 0.
            ChatTopicId = chatTopicId;
        }
    }

    /// <summary>
    /// Request to Get ChatTopic User Agent
    /// </summary>
    [MessageContract(WrapperName = "GetChatTopicUserAgent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatTopicUserAgentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Username;

        /// <summary />
        public GetChatTopicUserAgentRequest() { }

        /// <summary />
        public GetChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public GetChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, string username) 
            : 
            base(soCredentials, timeZone)
        {
            // The ChatTopicId-then-Username layout at Orders 0 and 1 is reused by the update and
            // delete requests further down.
            ChatTopicId = chatTopicId;
            // Username is stored as given, and a null or empty string is not rejected here.
            Username = username;
        }
    }

    /// <summary>
    /// Request to Add ChatTopic User Agent
    /// </summary>
    [MessageContract(WrapperName = "AddChatTopicUserAgent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AddChatTopicUserAgentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ChatTopicAgent Useragent;

        /// <summary />
        public AddChatTopicUserAgentRequest() { }

        /// <summary />
        public AddChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            :
            base(soCredentials, timeZone) { }

        /// <summary />
        public AddChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, ChatTopicAgent useragent)
            :
            base(soCredentials, timeZone)
        {
            // Unlike the get, update and delete requests, the add request carries no separate
            // Username element, only the ChatTopicAgent object.
            ChatTopicId = chatTopicId;
            // The field name Useragent, with a lower-case a, is also the XML element name, so
            // renaming the field changes the message that is sent.
            Useragent = useragent;
        }
    }

    /// <summary>
    /// Request to Update ChatTopic User Agent
    /// </summary>
    [MessageContract(WrapperName = "UpdateChatTopicUserAgent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateChatTopicUserAgentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Username;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public ChatTopicAgent Useragent;

        /// <summary />
        public UpdateChatTopicUserAgentRequest() { }
        
        /// <summary />
        public UpdateChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }
        
        /// <summary />
        public UpdateChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, string username, ChatTopicAgent useragent) 
            : 
            base(soCredentials, timeZone)
        {
            // The update carries three elements at Orders 0 to 2: the topic id, a Username, and a
            // ChatTopicAgent, so the username travels separately from the agent object.
            ChatTopicId = chatTopicId;
            // Username and Useragent are set independently, and nothing here checks that they
            // agree with each other.
            Username = username;
            // Useragent is stored as the passed value, null included.
            Useragent = useragent;
        }
    }

    /// <summary>
    /// Request to Update ChatTopic User Agents
    /// </summary>
    [MessageContract(WrapperName = "UpdateChatTopicUserAgents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateChatTopicUserAgentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;

        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ChatTopicAgent[] Useragents;

        /// <summary />
        public UpdateChatTopicUserAgentsRequest() { }
        
        /// <summary />
        public UpdateChatTopicUserAgentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            :
            base(soCredentials, timeZone) { }
        
        /// <summary />
        public UpdateChatTopicUserAgentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, ChatTopicAgent[] useragents)
            :
            base(soCredentials, timeZone)
        {
            // The bulk variant sends a whole ChatTopicAgent array for one topic in a single
            // UpdateChatTopicUserAgents message.
            ChatTopicId = chatTopicId;
            // The array is stored by reference, not copied, so changes the caller makes to it
            // before serialization are what gets sent, and null or empty arrays pass through
            // unchecked.
            Useragents = useragents;
        }
    }

    /// <summary>
    /// Request to Delete ChatTopic User Agent
    /// </summary>
    [MessageContract(WrapperName = "DeleteChatTopicUserAgent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatTopicUserAgentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;
        
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Username;

        /// <summary />
        public DeleteChatTopicUserAgentRequest() { }

        /// <summary />
        public DeleteChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public DeleteChatTopicUserAgentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId, string username) 
            : 
            base(soCredentials, timeZone)
        {
            // Delete uses the same ChatTopicId and Username pair, at the same Orders, as
            // GetChatTopicUserAgentRequest.
            ChatTopicId = chatTopicId;
            // Username is copied as given, so its case and whitespace reach the wire unchanged.
            Username = username;
        }
    }

    /// <summary>
    /// Request to Create Chat Session For Topic
    /// </summary>
    [MessageContract(WrapperName = "CreateChatSessionForTopic", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateChatSessionForTopicRequest : SoWcfAuthenticatedRequest
    {
        /// <summary />
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ChatTopicId;

        /// <summary />
        public CreateChatSessionForTopicRequest() { }

        /// <summary />
        public CreateChatSessionForTopicRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : 
            base(soCredentials, timeZone) { }

        /// <summary />
        public CreateChatSessionForTopicRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int chatTopicId) 
            : 
            base(soCredentials, timeZone)
        {
            // Only the topic id goes into the CreateChatSessionForTopic body, and like every field
            // in this file it is copied with no validation.
            ChatTopicId = chatTopicId;
        }
    }
}
