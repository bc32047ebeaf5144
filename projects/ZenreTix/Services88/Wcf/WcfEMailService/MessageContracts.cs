/*
 * Declares the WCF message contracts for the replies of an e-mail service, one class per
 * operation. Each class derives from SoWcfResponse and passes a SoTimeZoneHeader to that base
 * through its second constructor. Each declares a wrapped body in one shared service namespace.
 * Operations that return data carry it in a single public Response body member. Five classes carry
 * no body member, so their reply body is just the empty wrapper element. The parameterless
 * constructors give the WCF serializer an instance to fill when it reads a reply.
 */
namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    using System.ServiceModel;

    
    /// <summary>
    /// IsWrapped=true puts the body members inside one element named by WrapperName in
    /// WrapperNamespace. Renaming either attribute value changes the reply XML that clients must
    /// match.
    /// </summary>
    [MessageContract(WrapperName="GetUnsanitizedEMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetUnsanitizedEMailResponse : SoWcfResponse {
        
        /// <summary>
        /// The member is serialized in the same namespace as the wrapper, so the element sits
        /// directly under the wrapper in that namespace. Order=0 places it first in the body; it is
        /// the only body member here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        /// <summary>
        /// The empty constructor leaves Response null and adds no time zone; it exists for the
        /// serializer, not for service code.
        /// </summary>
        public GetUnsanitizedEMailResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the base class and the result goes to Response. Service code
        /// builds the reply from both in one step.
        /// </summary>
        public GetUnsanitizedEMailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            // The entity reference is stored as given; a null argument leaves Response null.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Contract with no body member: the reply signals completion only, and any header data comes
    /// from the base class.
    /// </summary>
    [MessageContract(WrapperName="MarkEmailsAsReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MarkEmailsAsReadResponse : SoWcfResponse {
        
        /// <summary>
        /// Deserialization entry point; with no body member there is nothing else to set.
        /// </summary>
        public MarkEmailsAsReadResponse()
        {
        }

        /// <summary>
        /// Only the time zone is forwarded; the class adds no state of its own.
        /// </summary>
        public MarkEmailsAsReadResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Same shape as the mark-as-read reply: a wrapper with no body member, used where the
    /// operation returns nothing.
    /// </summary>
    [MessageContract(WrapperName="DeleteEmailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteEmailsResponse : SoWcfResponse {
        
        public DeleteEmailsResponse()
        {
        }

        public DeleteEmailsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Another reply with no body member; a move to the trash returns no data beyond what the base
    /// class carries.
    /// </summary>
    [MessageContract(WrapperName="MoveEmailsToTrashResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveEmailsToTrashResponse : SoWcfResponse {
        
        public MoveEmailsToTrashResponse()
        {
        }

        public MoveEmailsToTrashResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// The reply to a save carries a single EMailEntity as Response.
    /// </summary>
    [MessageContract(WrapperName="SaveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveResponse : SoWcfResponse {
        
        /// <summary>
        /// The body element name comes from the field name, so renaming the field changes the reply
        /// XML.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public SaveResponse()
        {
        }

        public SaveResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same layout as the save reply, under a separate wrapper name so the two operations stay
    /// distinct on the wire.
    /// </summary>
    [MessageContract(WrapperName="SaveToMailServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveToMailServerResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public SaveToMailServerResponse()
        {
        }

        public SaveToMailServerResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the single-entity replies, this one returns an array of EMailEntity.
    /// </summary>
    [MessageContract(WrapperName="SendResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendResponse : SoWcfResponse {
        
        /// <summary>
        /// The array is serialized as one body element holding its items; the field type alone
        /// fixes nothing about how many items there are.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity[] Response;

        public SendResponse()
        {
        }

        public SendResponse(SoTimeZoneHeader timeZone, EMailEntity[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Single-entity reply for building a forward e-mail; the shape matches the save reply.
    /// </summary>
    [MessageContract(WrapperName="CreateForwardEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateForwardEmailResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public CreateForwardEmailResponse()
        {
        }

        public CreateForwardEmailResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The lookup reply returns zero or more ContactOrPersonFromEmail items in one array member.
    /// </summary>
    [MessageContract(WrapperName="FindContactOrPersonByEmailNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindContactOrPersonByEmailNameResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ContactOrPersonFromEmail[] Response;

        public FindContactOrPersonByEmailNameResponse()
        {
        }

        public FindContactOrPersonByEmailNameResponse(SoTimeZoneHeader timeZone, ContactOrPersonFromEmail[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same body type as the lookup above, under its own wrapper name; the limit variant's reply
    /// differs only in that name.
    /// </summary>
    [MessageContract(WrapperName="FindContactOrPersonByEmailNameWithLimitResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class FindContactOrPersonByEmailNameWithLimitResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ContactOrPersonFromEmail[] Response;

        public FindContactOrPersonByEmailNameWithLimitResponse()
        {
        }

        public FindContactOrPersonByEmailNameWithLimitResponse(SoTimeZoneHeader timeZone, ContactOrPersonFromEmail[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a plain string instead of an entity; the string is passed through as given.
    /// </summary>
    [MessageContract(WrapperName="RefreshFolderForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class RefreshFolderForAssociateResponse : SoWcfResponse {
        
        /// <summary>
        /// A string body member is written as one text element under the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public RefreshFolderForAssociateResponse()
        {
        }

        public RefreshFolderForAssociateResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns EMailEnvelope items, a different element type from the full EMailEntity used by the
    /// other mail replies.
    /// </summary>
    [MessageContract(WrapperName="GetNewMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetNewMailResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEnvelope[] Response;

        public GetNewMailResponse()
        {
        }

        public GetNewMailResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns an array of EMailFolder in the single Response member.
    /// </summary>
    [MessageContract(WrapperName="CacheFolderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CacheFolderListResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailFolder[] Response;

        public CacheFolderListResponse()
        {
        }

        public CacheFolderListResponse(SoTimeZoneHeader timeZone, EMailFolder[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fourth reply with no body member; the folder move returns no data beyond the base class
    /// state.
    /// </summary>
    [MessageContract(WrapperName="MoveEmailsToFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class MoveEmailsToFolderResponse : SoWcfResponse {
        
        public MoveEmailsToFolderResponse()
        {
        }

        public MoveEmailsToFolderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Single EMailEntity reply for a lookup by message id.
    /// </summary>
    [MessageContract(WrapperName="GetMailFromMessageIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailFromMessageIdResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetMailFromMessageIdResponse()
        {
        }

        public GetMailFromMessageIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as the message-id lookup; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName="GetMailFromInReplyToResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMailFromInReplyToResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public GetMailFromInReplyToResponse()
        {
        }

        public GetMailFromInReplyToResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns a string result from the send-and-save operation in Response.
    /// </summary>
    [MessageContract(WrapperName="SendAndSaveEmailToTmpDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SendAndSaveEmailToTmpDocumentResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public SendAndSaveEmailToTmpDocumentResponse()
        {
        }

        public SendAndSaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same string-body shape as the send-and-save reply, without the send step in its name.
    /// </summary>
    [MessageContract(WrapperName="SaveEmailToTmpDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveEmailToTmpDocumentResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;

        public SaveEmailToTmpDocumentResponse()
        {
        }

        public SaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Returns the saved draft as one EMailEntity.
    /// </summary>
    [MessageContract(WrapperName="SaveDraftResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveDraftResponse : SoWcfResponse {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public EMailEntity Response;

        public SaveDraftResponse()
        {
        }

        public SaveDraftResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The last of the five replies with no body member; setting the replied-at value returns
    /// nothing else.
    /// </summary>
    [MessageContract(WrapperName="SetRepliedAtResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRepliedAtResponse : SoWcfResponse {
        
        public SetRepliedAtResponse()
        {
        }

        /// <summary>
        /// The constructor only forwards the time zone, like the other replies with no body member.
        /// </summary>
        public SetRepliedAtResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
