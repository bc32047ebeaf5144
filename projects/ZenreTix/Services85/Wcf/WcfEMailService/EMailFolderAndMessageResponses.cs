/*
 * Defines the reply messages of the e-mail service's folder, message and address operations as WCF
 * message contracts. Each class derives from SoWcfResponse. Its second constructor hands a
 * SoTimeZoneHeader up to the base, while its parameterless constructor relies on the base's own
 * parameterless constructor. Replies that carry data expose one public Response field, which is
 * the only body member, with Order 0. The rest declare no body member, so their wrapper element is
 * empty apart from whatever SoWcfResponse contributes. Every wrapper shares one namespace, so on
 * the wire the replies differ only by wrapper name and body content.
 */
namespace ZenreTix.Services85.Wcf.WcfEMailService {
    /// <summary>
    /// IsWrapped = true makes WCF place the body inside an element named by WrapperName in
    /// WrapperNamespace. Changing either string changes the XML and breaks any peer built against
    /// the current names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "MoveToFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class MoveToFolderResponse : SoWcfResponse {
        
        /// <summary>
        /// Leaves the time zone to the base class's parameterless constructor. There is no body
        /// field to initialise.
        /// </summary>
        public MoveToFolderResponse() {
        }
        
        /// <summary>
        /// MoveToFolder returns nothing beyond the base content, so the time zone is the only
        /// argument.
        /// </summary>
        public MoveToFolderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same wrapper pattern as MoveToFolderResponse, with no body member, so success is signalled
    /// by the reply itself.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "EmptyFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class EmptyFolderResponse : SoWcfResponse {
        
        public EmptyFolderResponse() {
        }
        
        /// <summary>
        /// Forwards the time zone unchanged to SoWcfResponse.
        /// </summary>
        public EmptyFolderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailAsStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailAsStreamResponse : SoWcfResponse {
        
        /// <summary>
        /// Order = 0 fixes this as the first and only element inside the wrapper. A byte array is
        /// written as a single base64-encoded element rather than as one element per byte.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public byte[] Response;
        
        /// <summary>
        /// Response stays null until assigned, so a reply built this way serialises an empty or nil
        /// body element.
        /// </summary>
        public GetEMailAsStreamResponse() {
        }
        
        public GetEMailAsStreamResponse(SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone) {
            // Stores the caller's array reference rather than a copy, so changes the caller makes
            // before serialisation are sent.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindAddressResponse : SoWcfResponse {
        
        /// <summary>
        /// Each EMailAddress in the array becomes one child element of Response, in array order. A
        /// null array and an empty array are distinct values for the serializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailAddress[] Response;
        
        public FindAddressResponse() {
        }
        
        /// <summary>
        /// The address array is passed through as given, with no filtering, sorting or null check.
        /// </summary>
        public FindAddressResponse(SoTimeZoneHeader timeZone, EMailAddress[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailFromDocumentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailFromDocumentIdResponse : SoWcfResponse {
        
        /// <summary>
        /// Carries a single EMailEntity. A null value is allowed by the field type and yields an
        /// empty body element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailEntity Response;
        
        public GetEMailFromDocumentIdResponse() {
        }
        
        /// <summary>
        /// Unlike the folder replies, this one must be given both the time zone and the entity.
        /// </summary>
        public GetEMailFromDocumentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailEnvelopesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailEnvelopesResponse : SoWcfResponse {
        
        /// <summary>
        /// One EMailEnvelope per array entry, kept in the order the caller supplied.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailEnvelope[] Response;
        
        public GetEMailEnvelopesResponse() {
        }
        
        public GetEMailEnvelopesResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// No body member, so the reply carries only the base content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetSubscriptionResponse : SoWcfResponse {
        
        public SetSubscriptionResponse() {
        }
        
        public SetSubscriptionResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// No body member, so the reply carries only the base content.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateFolderResponse : SoWcfResponse {
        
        public CreateFolderResponse() {
        }
        
        public CreateFolderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same shape as CreateFolderResponse, differing only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFolderResponse : SoWcfResponse {
        
        public DeleteFolderResponse() {
        }
        
        public DeleteFolderResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateEMailFromDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateEMailFromDocumentEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// The returned EMailEntity travels as the sole body element under the shared namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailEntity Response;
        
        public CreateEMailFromDocumentEntityResponse() {
        }
        
        public CreateEMailFromDocumentEntityResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateEMailFromMimeMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateEMailFromMimeMessageResponse : SoWcfResponse {
        
        /// <summary>
        /// Same body shape as CreateEMailFromDocumentEntityResponse. Only the wrapper name tells
        /// the two replies apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailEntity Response;
        
        public CreateEMailFromMimeMessageResponse() {
        }
        
        public CreateEMailFromMimeMessageResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFolderInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFolderInfoResponse : SoWcfResponse {
        
        /// <summary>
        /// An array, so one reply can describe several EMailFolder values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailFolder[] Response;
        
        public GetFolderInfoResponse() {
        }
        
        /// <summary>
        /// The folder array is stored by reference as handed in.
        /// </summary>
        public GetFolderInfoResponse(SoTimeZoneHeader timeZone, EMailFolder[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFolderHasNewEMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFolderHasNewEMailResponse : SoWcfResponse {
        
        /// <summary>
        /// A value type, so the parameterless constructor leaves it false. A reply built that way
        /// reads as "no new e-mail" rather than as missing.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        
        public GetFolderHasNewEMailResponse() {
        }
        
        /// <summary>
        /// The boolean is copied by value, so later changes to the caller's variable have no effect
        /// on the reply.
        /// </summary>
        public GetFolderHasNewEMailResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailAddressesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailAddressesResponse : SoWcfResponse {
        
        /// <summary>
        /// Same element type as FindAddressResponse.Response, but wrapped under a different name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailAddress[] Response;
        
        public GetEMailAddressesResponse() {
        }
        
        public GetEMailAddressesResponse(SoTimeZoneHeader timeZone, EMailAddress[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RefreshFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RefreshFolderResponse : SoWcfResponse {
        
        /// <summary>
        /// Defaults to 0 when the parameterless constructor is used, which cannot be told apart
        /// from an explicit 0 on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;
        
        public RefreshFolderResponse() {
        }
        
        /// <summary>
        /// The integer passes straight through. No range is enforced, so negative values are sent
        /// as they are.
        /// </summary>
        public RefreshFolderResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEMailFromTempResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEMailFromTempResponse : SoWcfResponse {
        
        /// <summary>
        /// Returns a single EMailEntity in the same body position as the other entity replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailEntity Response;
        
        public GetEMailFromTempResponse() {
        }
        
        public GetEMailFromTempResponse(SoTimeZoneHeader timeZone, EMailEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AuthenticateResponse : SoWcfResponse {
        
        /// <summary>
        /// Defaults to false under the parameterless constructor, so an unset reply looks the same
        /// as a failed authentication.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;
        
        public AuthenticateResponse() {
        }
        
        /// <summary>
        /// Both the time zone and the boolean must be supplied for an explicit result.
        /// </summary>
        public AuthenticateResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEmailMessageIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEmailMessageIdsResponse : SoWcfResponse {
        
        /// <summary>
        /// Each string becomes its own element inside Response. Null entries and an empty array are
        /// both passed through.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;
        
        public GetEmailMessageIdsResponse() {
        }
        
        /// <summary>
        /// Stores the string array reference as given.
        /// </summary>
        public GetEmailMessageIdsResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetEmailsAsStringResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetEmailsAsStringResponse : SoWcfResponse {
        
        /// <summary>
        /// Same body type as GetEmailMessageIdsResponse, distinguished only by wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;
        
        public GetEmailsAsStringResponse() {
        }
        
        /// <summary>
        /// The string array is assigned by reference, with no copying or validation.
        /// </summary>
        public GetEmailsAsStringResponse(SoTimeZoneHeader timeZone, string[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
