/*
 * Defines the WCF response message contracts for chat operations, each deriving from SoWcfResponse
 * and taking the time zone through its constructor. Most carry one Response body member at Order
 * 0, holding a chat session entity, a topic entity, a topic agent, or an array of presences or
 * sessions. The two delete replies and the save-presence reply carry no body member. Each contract
 * is wrapped in an element named by its WrapperName in the shared namespace. Only the three
 * CreateDefault replies mark Response with XmlElement(IsNullable = true), so under XmlSerializer a
 * null there is sent as a nil element, while in the other replies a null is left out.
 */
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfChatService {
    using System.ServiceModel;

    ///<summary>
    /// A wrapper class for Chat sessions
    ///</summary>
    [MessageContract(WrapperName = "CreateDefaultChatSessionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatSessionEntityResponse : SoWcfResponse {
        /// <summary>
        /// Marked nullable so that a null default entity is still written, as an element flagged
        /// nil, instead of disappearing from the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Services88.ChatSessionEntity Response;

        /// <summary>
        /// Parameterless constructors in this file let the message formatter create an empty reply
        /// and then set Response while reading a message.
        /// </summary>
        public CreateDefaultChatSessionEntityResponse() {}

        /// <summary>
        /// Stores the entity reference as passed, without copying it. Changes made to that object
        /// before the reply is serialized are therefore included.
        /// </summary>
        public CreateDefaultChatSessionEntityResponse(SoTimeZoneHeader timeZone, Services88.ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    ///<summary>
    /// A wrapper class for saving a chat session entity
    ///</summary>
    [MessageContract(WrapperName = "SaveChatSessionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatSessionEntityResponse : SoWcfResponse {
        /// <summary>
        /// Unlike the CreateDefault replies, this member has no IsNullable setting, so with
        /// XmlSerializer a null saved entity is omitted from the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Services88.ChatSessionEntity Response;

        public SaveChatSessionEntityResponse() {}

        /// <summary>
        /// Passes the time zone to the base and keeps the given entity reference.
        /// </summary>
        public SaveChatSessionEntityResponse(SoTimeZoneHeader timeZone, Services88.ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }
    ///<summary>
    /// The response wrapper class for deleting a chat session entity from the database
    ///</summary>
    [MessageContract(WrapperName = "DeleteChatSessionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatSessionEntityResponse : SoWcfResponse {
        /// <summary>
        /// No body members: a delete reply holds only what the base response carries.
        /// </summary>
        public DeleteChatSessionEntityResponse() {}

        public DeleteChatSessionEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {}
    }

    ///<summary>
    /// A wrapper class for Chat topic fields
    ///</summary>
    [MessageContract(WrapperName = "CreateDefaultChatTopicAgentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatTopicAgentResponse : SoWcfResponse {
        /// <summary>
        /// Nullable for the same reason as the default session: a null agent is sent as nil rather
        /// than dropped.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Services88.ChatTopicAgent Response;

        public CreateDefaultChatTopicAgentResponse() {}

        /// <summary>
        /// Stores the agent reference unchanged after handing the time zone to the base.
        /// </summary>
        public CreateDefaultChatTopicAgentResponse(SoTimeZoneHeader timeZone, Services88.ChatTopicAgent response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Reply for creating a default chat topic entity. It follows the same pattern as the default
    /// session reply, including the nullable Response member.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultChatTopicEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultChatTopicEntityResponse : SoWcfResponse {
        /// <summary>
        /// The third and last member in this file marked IsNullable; every later Response member
        /// lacks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public Services88.ChatTopicEntity Response;

        public CreateDefaultChatTopicEntityResponse() {}

        public CreateDefaultChatTopicEntityResponse(SoTimeZoneHeader timeZone, Services88.ChatTopicEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    ///<summary>
    /// A wrapper class for saving a chat topic entity
    ///</summary>
    [MessageContract(WrapperName = "SaveChatTopicEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatTopicEntityResponse : SoWcfResponse {
        /// <summary>
        /// Same type as the default topic reply but not nullable, so a null topic is omitted under
        /// XmlSerializer instead of being sent as nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Services88.ChatTopicEntity Response;

        public SaveChatTopicEntityResponse() {}

        public SaveChatTopicEntityResponse(SoTimeZoneHeader timeZone, Services88.ChatTopicEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    ///<summary>
    /// The response wrapper class for deletion a chat topic entity
    ///</summary>
    [MessageContract(WrapperName = "DeleteChatTopicEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteChatTopicEntityResponse : SoWcfResponse {
        /// <summary>
        /// Carries nothing beyond the base response, matching DeleteChatSessionEntityResponse.
        /// </summary>
        public DeleteChatTopicEntityResponse() {}

        public DeleteChatTopicEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {}
    }

    ///<summary>
    /// The response wrapper class for getting the Chat presence
    ///</summary>
    [MessageContract(WrapperName = "GetChatPresenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatPresenceResponse : SoWcfResponse {
        /// <summary>
        /// An array body member. The constructor keeps the caller's array reference, and under
        /// XmlSerializer a null array is left out while an empty one is written as an empty
        /// element, so readers should handle both cases.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Services88.ChatPresence[] Response;

        public GetChatPresenceResponse() {}

        public GetChatPresenceResponse(SoTimeZoneHeader timeZone, Services88.ChatPresence[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The response wrapper class for the operation that saves the Chat agent presence
    /// </summary>
    [MessageContract(WrapperName = "SaveChatPresenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveChatPresenceResponse : SoWcfResponse {
        /// <summary>
        /// No body members; the save-presence reply returns only the base response content.
        /// </summary>
        public SaveChatPresenceResponse() {}

        public SaveChatPresenceResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {}
    }

    ///<summary>
    /// The response wrapper class for getting a chat session entity from the database
    ///</summary>
    [MessageContract(WrapperName = "GetChatSessionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetChatSessionEntityResponse : SoWcfResponse {
        /// <summary>
        /// Same ChatSessionEntity shape as the save reply; only the wrapper name separates the two
        /// on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Services88.ChatSessionEntity Response;

        public GetChatSessionEntityResponse() {}

        public GetChatSessionEntityResponse(SoTimeZoneHeader timeZone, Services88.ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// The response wrapper class for sessions for user response
    /// </summary>
    [MessageContract(WrapperName = "ChatSessionsForUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChatSessionsForUserResponse : SoWcfResponse {
        /// <summary>
        /// Array of sessions. As with the presence reply, a null array and an empty array produce
        /// different XML, and the constructor stores the array without copying it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity[] Response;

        public ChatSessionsForUserResponse() {}

        public ChatSessionsForUserResponse(SoTimeZoneHeader timeZone, ChatSessionEntity[] response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Transfer chat session wrapper class for the response
    /// </summary>
    [MessageContract(WrapperName = "TransferChatSessionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class TransferChatSessionResponse : SoWcfResponse {
        /// <summary>
        /// The transfer reply returns a single session entity at Order 0, with the same layout as
        /// the accept, reject and pick-up replies that follow.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public TransferChatSessionResponse() {}

        public TransferChatSessionResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper class for the chat session transfer acceptation response
    /// </summary>
    [MessageContract(WrapperName = "AcceptChatSessionTransferResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AcceptChatSessionTransferResponse : SoWcfResponse {
        /// <summary>
        /// Identical in shape to the reject reply below; the WrapperName is the only thing that
        /// tells the two apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public AcceptChatSessionTransferResponse() {}

        public AcceptChatSessionTransferResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper class for the reject chat session transfer response
    /// </summary>
    [MessageContract(WrapperName = "RejectChatSessionTransferResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectChatSessionTransferResponse : SoWcfResponse {
        /// <summary>
        /// The same layout as the accept reply; a null entity here is omitted rather than sent as
        /// nil.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public RejectChatSessionTransferResponse() {}

        public RejectChatSessionTransferResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper class for picking up a chat session response
    /// </summary>
    [MessageContract(WrapperName = "PickUpChatSessionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PickUpChatSessionResponse : SoWcfResponse {
        /// <summary>
        /// Returns the session named in the pick-up; the layout is identical to
        /// PickUpFirstChatSessionResponse.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public PickUpChatSessionResponse() {}

        public PickUpChatSessionResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper class for picking up the first chat session response
    /// </summary>
    [MessageContract(WrapperName = "PickUpFirstChatSessionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class PickUpFirstChatSessionResponse : SoWcfResponse {
        /// <summary>
        /// Same single-entity body as the pick-up reply above, under a different wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public PickUpFirstChatSessionResponse() {}

        public PickUpFirstChatSessionResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }
    
    /// <summary>
    /// Wrapper class for resetting a chat session response
    /// </summary>
    [MessageContract(WrapperName = "ResetChatSessionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ResetChatSessionResponse : SoWcfResponse {
        /// <summary>
        /// The last reply in the file, again a single non-nullable session entity at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ChatSessionEntity Response;

        public ResetChatSessionResponse() {}

        /// <summary>
        /// Stores the given entity after passing the time zone to the base, like every other
        /// constructor in this file.
        /// </summary>
        public ResetChatSessionResponse(SoTimeZoneHeader timeZone, ChatSessionEntity response)
            : base(timeZone) {
            Response = response;
        }
    }
}
