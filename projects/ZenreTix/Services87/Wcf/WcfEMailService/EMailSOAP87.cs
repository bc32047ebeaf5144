/*
 * Defines the WCF message contracts that the e-mail service returns, one class per operation
 * result. Each class is wrapped in an XML element named by its WrapperName, all under one shared
 * namespace. Each derives from SoWcfResponse and hands the time zone header to it through its
 * constructor. Operations that yield data carry it in a single body member called Response at
 * Order 0. The mark-as-read, delete, move-to-trash, move-to-folder and set-replied responses have
 * no body member of their own.
 */
namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetEMailResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 puts this element first inside the GetEMailResponse wrapper; any member added
        /// later would be placed by its own Order value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;

        /// <summary>
        /// Leaves Response null and passes nothing to the base, giving WCF an empty object to fill
        /// while it reads the message.
        /// </summary>
        public GetEMailResponse() {
        }
        
        /// <summary>
        /// Builds a complete reply in one step; timeZone goes straight to SoWcfResponse and
        /// response is stored without any check, so a null entity passes through.
        /// </summary>
        public GetEMailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Stores the reference, so changes made to the entity before the message is written
            // still appear in it.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MarkEmailsAsReadResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MarkEmailsAsReadResponse : SoWcfResponse {
        
        /// <summary>
        /// With no body member, this wrapper carries nothing from this class, so the caller gets no
        /// result value here beyond what SoWcfResponse holds.
        /// </summary>
        public MarkEmailsAsReadResponse() {
        }
        
        /// <summary>
        /// Forwarding the time zone is the only work, since there is no field to set.
        /// </summary>
        public MarkEmailsAsReadResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteEmailsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeleteEmailsResponse : SoWcfResponse {
        
        /// <summary>
        /// Same empty shape as MarkEmailsAsReadResponse; only the wrapper name DeleteEmailsResponse
        /// tells them apart on the wire.
        /// </summary>
        public DeleteEmailsResponse() {
        }
        
        /// <summary>
        /// Only the time zone header reaches the base class; there is nothing else to fill.
        /// </summary>
        public DeleteEmailsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveEmailsToTrashResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveEmailsToTrashResponse : SoWcfResponse {
        
        /// <summary>
        /// Empty wrapper again, used when moving to trash returns no data.
        /// </summary>
        public MoveEmailsToTrashResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone to SoWcfResponse and sets nothing else.
        /// </summary>
        public MoveEmailsToTrashResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveResponse : SoWcfResponse {
        
        /// <summary>
        /// Same body layout as GetEMailResponse, so the SaveResponse wrapper name is what separates
        /// the two messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;

        /// <summary>
        /// Gives WCF an empty instance with Response null before deserializing.
        /// </summary>
        public SaveResponse() {
        }
        
        /// <summary>
        /// Pairs the saved entity with the time zone header in one call.
        /// </summary>
        public SaveResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Keeps the caller's entity reference as is.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveToMailServerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveToMailServerResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries one EMailEntity, like SaveResponse, under its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;

        /// <summary>
        /// Needed so WCF can create the message before reading the body.
        /// </summary>
        public SaveToMailServerResponse() {
        }
        
        /// <summary>
        /// Same pattern: time zone to the base, entity to Response.
        /// </summary>
        public SaveToMailServerResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // No copy or check is made here.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendResponse : SoWcfResponse {
        
        /// <summary>
        /// Unlike the other e-mail results this is an array, so one call can return several
        /// entities, serialized in array order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity[] Response;

        /// <summary>
        /// Response stays null until the body is read.
        /// </summary>
        public SendResponse() {
        }
        
        /// <summary>
        /// The array is kept as given, so null and empty arrays both pass through unchanged.
        /// </summary>
        public SendResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity[] response) : 
                base(timeZone) {
            // Assigns the array reference, not a copy of its elements.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateForwardEmailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateForwardEmailResponse : SoWcfResponse {
        
        /// <summary>
        /// Returns a single entity built from the forwarded mail.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;

        /// <summary>
        /// Empty instance for WCF to fill.
        /// </summary>
        public CreateForwardEmailResponse() {
        }
        
        /// <summary>
        /// Time zone to the base, entity to Response.
        /// </summary>
        public CreateForwardEmailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Stored without validation.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindContactOrPersonByEmailNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class FindContactOrPersonByEmailNameResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of matches, so an empty array and null are both possible results.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactOrPersonFromEmail[] Response;

        /// <summary>
        /// Response is null until deserialization fills it.
        /// </summary>
        public FindContactOrPersonByEmailNameResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone and keeps the match array.
        /// </summary>
        public FindContactOrPersonByEmailNameResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ContactOrPersonFromEmail[] response) : 
                base(timeZone) {
            // Reference assignment, no copy.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindContactOrPersonByEmailNameWithLimitResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class FindContactOrPersonByEmailNameWithLimitResponse : SoWcfResponse {
        
        /// <summary>
        /// Same element type as FindContactOrPersonByEmailNameResponse; only the wrapper name
        /// differs, so one reply cannot be read as the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.ContactOrPersonFromEmail[] Response;

        /// <summary>
        /// Needed for WCF deserialization.
        /// </summary>
        public FindContactOrPersonByEmailNameWithLimitResponse() {
        }
        
        /// <summary>
        /// Same two-part constructor as the unlimited variant.
        /// </summary>
        public FindContactOrPersonByEmailNameWithLimitResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ContactOrPersonFromEmail[] response) : 
                base(timeZone) {
            // Keeps the array reference unchanged.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RefreshFolderForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RefreshFolderForAssociateResponse : SoWcfResponse {
        
        /// <summary>
        /// A plain string body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;

        /// <summary>
        /// Empty instance; Response starts null.
        /// </summary>
        public RefreshFolderForAssociateResponse() {
        }
        
        /// <summary>
        /// Stores the string as given, null included.
        /// </summary>
        public RefreshFolderForAssociateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            // Sets the single body member.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewMailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetNewMailResponse : SoWcfResponse {
        
        /// <summary>
        /// Returns EMailEnvelope items rather than full EMailEntity objects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEnvelope[] Response;

        /// <summary>
        /// WCF creates this before filling Response.
        /// </summary>
        public GetNewMailResponse() {
        }
        
        /// <summary>
        /// Time zone to the base, envelope array to Response.
        /// </summary>
        public GetNewMailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEnvelope[] response) : 
                base(timeZone) {
            // Array kept by reference.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CacheFolderListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CacheFolderListResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of EMailFolder items.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailFolder[] Response;

        /// <summary>
        /// Response is null until the body is read.
        /// </summary>
        public CacheFolderListResponse() {
        }
        
        /// <summary>
        /// Forwards the header and keeps the folder array.
        /// </summary>
        public CacheFolderListResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailFolder[] response) : 
                base(timeZone) {
            // No copy of the array is made.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="MoveEmailsToFolderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class MoveEmailsToFolderResponse : SoWcfResponse {
        
        /// <summary>
        /// Empty wrapper, like the other move operation.
        /// </summary>
        public MoveEmailsToFolderResponse() {
        }
        
        /// <summary>
        /// Nothing to set apart from the time zone passed to the base.
        /// </summary>
        public MoveEmailsToFolderResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailFromMessageIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMailFromMessageIdResponse : SoWcfResponse {
        
        /// <summary>
        /// Single entity, same shape as GetEMailResponse but its own wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;
        
        /// <summary>
        /// Empty instance for deserialization.
        /// </summary>
        public GetMailFromMessageIdResponse() {
        }
        
        /// <summary>
        /// Stores the entity found, null included.
        /// </summary>
        public GetMailFromMessageIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Reference assignment only.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMailFromInReplyToResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetMailFromInReplyToResponse : SoWcfResponse {
        
        /// <summary>
        /// Same layout as GetMailFromMessageIdResponse; the wrapper name keeps them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;
        
        /// <summary>
        /// Needed before WCF fills Response.
        /// </summary>
        public GetMailFromInReplyToResponse() {
        }
        
        /// <summary>
        /// Time zone to the base, entity to Response.
        /// </summary>
        public GetMailFromInReplyToResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Entity is stored without checks.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendAndSaveEmailToTmpDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SendAndSaveEmailToTmpDocumentResponse : SoWcfResponse {
        
        /// <summary>
        /// A string body rather than an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        /// <summary>
        /// Response starts null.
        /// </summary>
        public SendAndSaveEmailToTmpDocumentResponse() {
        }
        
        /// <summary>
        /// Forwards timeZone and keeps the string.
        /// </summary>
        public SendAndSaveEmailToTmpDocumentResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            // Sets the only body member.
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveEmailToTmpDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveEmailToTmpDocumentResponse : SoWcfResponse {
        
        /// <summary>
        /// String body, same shape as SendAndSaveEmailToTmpDocumentResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        /// <summary>
        /// Empty instance for WCF.
        /// </summary>
        public SaveEmailToTmpDocumentResponse() {
        }
        
        /// <summary>
        /// Stores whatever string is passed.
        /// </summary>
        public SaveEmailToTmpDocumentResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            // Assigns the body member.
            this.Response = response;
        }
    }
    

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDraftResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SaveDraftResponse : SoWcfResponse {
        
        /// <summary>
        /// Single EMailEntity, like SaveResponse, under the SaveDraftResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.EMailEntity Response;
        
        /// <summary>
        /// Response is null until deserialized.
        /// </summary>
        public SaveDraftResponse() {
        }
        
        /// <summary>
        /// Time zone to the base, entity to Response.
        /// </summary>
        public SaveDraftResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.EMailEntity response) : 
                base(timeZone) {
            // Reference stored without a copy.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetRepliedAtResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SetRepliedAtResponse : SoWcfResponse {
        
        /// <summary>
        /// Empty wrapper; this operation returns no value of its own.
        /// </summary>
        public SetRepliedAtResponse() {
        }
        
        /// <summary>
        /// Forwards only the time zone header.
        /// </summary>
        public SetRepliedAtResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
