/*
 * Defines the request messages that clients send to a WCF document service, covering check-in,
 * undoing check-out, version and plugin lookups, document commands, template and content uploads,
 * privacy reports, entity validation and document lists. Each class is a wrapped message contract.
 * Its public fields become child elements of one wrapper element, and the MessageBodyMember Order
 * values fix the sequence of those elements. Every class inherits from SoWcfAuthenticatedRequest
 * and offers three constructors: an empty one, one that passes the credentials and time zone
 * objects to the base, and one that also fills every body field.
 */
namespace ZenreTix.Services88.Wcf.WcfDocumentService {
    /// <summary>
    /// Because IsWrapped is true, the four body fields are serialized inside a single element named
    /// by WrapperName in the given namespace. Renaming the wrapper, the namespace or any field
    /// changes the message shape, so the service and its clients would no longer read each other's
    /// messages.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CheckinDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CheckinDocumentRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Order 0 puts the document id first in the wrapper. Values are only relative, so
        /// reordering or inserting members shifts the sequence that the receiving side expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// A null array and an empty array are distinct values in the object. The contract does not
        /// show how the service treats either one.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] AllowedReturnTypes;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string VersionDescription;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string[] VersionExtraFields;
        /// <summary>
        /// Sets no field, so DocumentId stays 0 and the array and string fields stay null until
        /// assigned. This is the form a serializer can create before it fills the members.
        /// </summary>
        public CheckinDocumentRequest() {
        }
        /// <summary>
        /// Only the base receives the two arguments. The body fields keep their defaults, so the
        /// caller must set them before sending.
        /// </summary>
        public CheckinDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Each argument is stored as passed. The arrays are reference types, so this copies the
        /// reference and not the contents, and later changes by the caller to those arrays show up
        /// in this request.
        /// </summary>
        public CheckinDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string[] allowedReturnTypes, string versionDescription, string[] versionExtraFields) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
            this.VersionDescription = versionDescription;
            this.VersionExtraFields = versionExtraFields;
        }
    }
    /// <summary>
    /// Carries the same first two body members in the same order as the check-in request, but uses
    /// its own wrapper name. The wrapper name, not the field layout, tells the two messages apart
    /// on the wire.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "UndoCheckoutDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UndoCheckoutDocumentRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] AllowedReturnTypes;
        public UndoCheckoutDocumentRequest() {
        }
        public UndoCheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Sets both body fields. A caller using the header-only constructor instead sends document
        /// id 0 unless it assigns the field.
        /// </summary>
        public UndoCheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string[] allowedReturnTypes) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
        }
    }
    /// <summary>
    /// Holds one body member, the document id, at Order 0. When built with the empty or header-only
    /// constructor, the id stays 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetVersionList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetVersionListRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        public GetVersionListRequest() {
        }
        public GetVersionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetVersionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
        }
    }
    /// <summary>
    /// Declares no body members, so the wrapper element is sent empty. Everything this request
    /// passes goes through the base class, which is why it has no third constructor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPluginListRequest : SoWcfAuthenticatedRequest {
        public GetPluginListRequest() {
        }
        public GetPluginListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
    }
    /// <summary>
    /// Sends a single integer plugin id. Its default is 0 whenever the id-taking constructor is not
    /// used.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PluginId;
        public GetPluginCapabilitiesRequest() {
        }
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId) :
                base(soCredentials, timeZone) {
            this.PluginId = pluginId;
        }
    }
    /// <summary>
    /// Pairs a document id with a list of property names to return. The names are plain strings,
    /// and nothing here checks their content.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentProperties", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentPropertiesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// Order 1 puts this array after the document id. It is assigned by reference in the full
        /// constructor, like every array in these contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] RequestedProperties;
        public GetDocumentPropertiesRequest() {
        }
        public GetDocumentPropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetDocumentPropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string[] requestedProperties) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.RequestedProperties = requestedProperties;
        }
    }
    /// <summary>
    /// Has the same field names, types and orders as the undo-checkout request. Only the wrapper
    /// name differs, so the same values placed in either class produce messages that differ only in
    /// that element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentCommands", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentCommandsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string[] AllowedReturnTypes;
        public GetDocumentCommandsRequest() {
        }
        public GetDocumentCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetDocumentCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string[] allowedReturnTypes) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
        }
    }
    /// <summary>
    /// The largest contract here, with five body members in Order 0 to 4. The full constructor
    /// takes its parameters in that same order, so a new member should keep the constructor and the
    /// Order values in step.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ExecuteDocumentCommand", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ExecuteDocumentCommandRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// Unlike DocumentId, the version id is a string, so it defaults to null rather than 0 when
        /// left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string VersionId;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string[] AllowedReturnTypes;
        /// <summary>
        /// The command travels as free text. This type places no restriction on its value.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string Command;
        /// <summary>
        /// A string array carried last in the message. Leaving it unset sends a null array, which
        /// is a different value from an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public string[] AdditionalData;
        public ExecuteDocumentCommandRequest() {
        }
        public ExecuteDocumentCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public ExecuteDocumentCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string versionId, string[] allowedReturnTypes, string command, string[] additionalData) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.VersionId = versionId;
            this.AllowedReturnTypes = allowedReturnTypes;
            this.Command = command;
            this.AdditionalData = additionalData;
        }
    }
    /// <summary>
    /// Its only body member is named SuggestedDocumentId rather than DocumentId. The name is part
    /// of the message, so it must match the receiving side exactly.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultDocumentEntityFromSuggestion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultDocumentEntityFromSuggestionRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SuggestedDocumentId;
        public CreateDefaultDocumentEntityFromSuggestionRequest() {
        }
        public CreateDefaultDocumentEntityFromSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Stores the suggested id and nothing else. The base class still receives the credentials
        /// and time zone.
        /// </summary>
        public CreateDefaultDocumentEntityFromSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int suggestedDocumentId) :
                base(soCredentials, timeZone) {
            this.SuggestedDocumentId = suggestedDocumentId;
        }
    }
    /// <summary>
    /// Carries a template id, raw bytes, a language code and a plugin id. The byte array is not
    /// inspected or copied here, so an empty or null array is passed on exactly as given.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// WCF's standard XML serializers write a byte array as base64 text. The message therefore
        /// grows by about a third, so 3 bytes of content become 4 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Content;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string LanguageCode;
        /// <summary>
        /// PluginId comes after LanguageCode in Order 3 even though it is an integer. The order
        /// follows the Order values, not the field types.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public int PluginId;
        public SaveDocumentTemplateStreamRequest() {
        }
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, byte[] content, string languageCode, int pluginId) :
                base(soCredentials, timeZone) {
            this.DocumentTemplateId = documentTemplateId;
            this.Content = content;
            this.LanguageCode = languageCode;
            this.PluginId = pluginId;
        }
    }
    /// <summary>
    /// Sends a document id with a byte array of new content. The field named Stream is a byte[],
    /// not a System.IO.Stream, so the whole content is held in memory in this object.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDocumentStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetDocumentStreamFromIdRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// Like Content in the template request, this array is written as base64 in the message. It
        /// is stored by reference in the full constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public byte[] Stream;
        public SetDocumentStreamFromIdRequest() {
        }
        public SetDocumentStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public SetDocumentStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, byte[] stream) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.Stream = stream;
        }
    }
    /// <summary>
    /// Holds an HTML report as one string, with a title and a person id. The constructor parameters
    /// follow the same order as the Order values, 0 to 2.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SavePrivacyReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SavePrivacyReportRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The HTML is a plain string field, so XML serialization escapes its markup characters
        /// rather than embedding them as elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string HtmlReport;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Title;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public int PersonId;
        public SavePrivacyReportRequest() {
        }
        public SavePrivacyReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public SavePrivacyReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string htmlReport, string title, int personId) :
                base(soCredentials, timeZone) {
            this.HtmlReport = htmlReport;
            this.Title = title;
            this.PersonId = personId;
        }
    }
    /// <summary>
    /// Sends a whole DocumentEntity object instead of ids. Its serialized form depends on that
    /// type's own contract, which lives in the ZenreTix.Services88 namespace.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ValidateDocumentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateDocumentEntityRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Written with its full namespace name because this file's namespace has its own
        /// WcfDocumentService scope. A null value is sent when the entity is not assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.DocumentEntity DocumentEntity;
        public ValidateDocumentEntityRequest() {
        }
        public ValidateDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public ValidateDocumentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ZenreTix.Services88.DocumentEntity documentEntity) :
                base(soCredentials, timeZone) {
            this.DocumentEntity = documentEntity;
        }
    }
    /// <summary>
    /// Uses a document id together with a string version id. This is the same pairing as the first
    /// two members of the execute-command request, but with its own wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentLength", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentLengthRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// When left null, the message carries no version value. How the service treats that case
        /// cannot be seen in this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string VersionId;
        public GetDocumentLengthRequest() {
        }
        public GetDocumentLengthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetDocumentLengthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId, string versionId) :
                base(soCredentials, timeZone) {
            this.DocumentId = documentId;
            this.VersionId = versionId;
        }
    }
    /// <summary>
    /// The only contract here that takes several ids at once. Duplicates and ordering in the array
    /// are passed through unchanged, because the constructor stores the array as given.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDocumentListRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] DocumentIds;
        public GetDocumentListRequest() {
        }
        public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        /// <summary>
        /// Stores the caller's array reference. Changing that array after construction and before
        /// sending changes what is sent.
        /// </summary>
        public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentIds) :
                base(soCredentials, timeZone) {
            this.DocumentIds = documentIds;
        }
    }
    /// <summary>
    /// Looks up documents by appointment through a single integer id in Order 0. Built with the
    /// empty or header-only constructor, it sends 0.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAppointmentDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAppointmentDocumentsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int AppointmentId;
        public GetAppointmentDocumentsRequest() {
        }
        public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) :
                base(soCredentials, timeZone) {
            this.AppointmentId = appointmentId;
        }
    }
    /// <summary>
    /// Has the same shape as the appointment request, but with SaleId as its only body member and
    /// its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetSaleDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSaleDocumentsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SaleId;
        public GetSaleDocumentsRequest() {
        }
        public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) :
                base(soCredentials, timeZone) {
            this.SaleId = saleId;
        }
    }
    /// <summary>
    /// Has the same shape as the appointment and sale requests, with PersonId at Order 0. The
    /// privacy report request also has a PersonId field, but there it sits at Order 2.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPersonDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPersonDocumentsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;
        public GetPersonDocumentsRequest() {
        }
        public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }
        public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
}
