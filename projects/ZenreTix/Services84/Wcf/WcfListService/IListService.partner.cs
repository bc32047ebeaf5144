/*
 * Defines the WCF message contracts for the document template, plugin, relation definition and
 * quick reply operations of the list service. Every class derives from SoWcfAuthenticatedRequest
 * and hands its credentials and time zone headers to that base. Its public fields become body
 * elements inside a wrapper element named by WrapperName, in the shared Services84 namespace, and
 * they appear in ascending Order. Each class offers a parameterless constructor, a headers-only
 * constructor and, where it has body members, a constructor that also sets those members. No class
 * reads or shares state with another.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// Order sets where each element sits inside the wrapper, here DocumentTemplateId before
    /// RequestedProperties. Order values must stay unique and unchanged for existing callers to
    /// keep deserializing.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateProperties", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplatePropertiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unset id is sent as 0, not left out, because the field is an int.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// The string array is held by reference, and the headers-only constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public System.String[] RequestedProperties;
        /// <summary>
        /// Both body fields stay at their defaults here, 0 for the id and null for the array, and
        /// nothing is passed to the base.
        /// </summary>
        public GetDocumentTemplatePropertiesRequest() { }
        public GetDocumentTemplatePropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// Parameters come in the same sequence as the Order values, so positional arguments line
        /// up with the wire layout.
        /// </summary>
        public GetDocumentTemplatePropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, System.String[] requestedProperties)
            : base(soCredentials, timeZone)
        {
            // The id is stored as given, with no range check, so 0 or a negative value reaches the
            // wire unchanged.
            this.DocumentTemplateId = documentTemplateId;
            // The caller's array is not copied, so any later change to it is visible through
            // RequestedProperties.
            this.RequestedProperties = requestedProperties;
        }
    }

    /// <summary>
    /// It has a single body member, an id at Order 0, which is the same layout as
    /// GetDocumentTemplateExtension below.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateLanguages", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateLanguagesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This int is sent as 0 when the parameterless or headers-only constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        public GetDocumentTemplateLanguagesRequest() { }
        public GetDocumentTemplateLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// This is the only constructor here that sets the template id. The other two leave it at
        /// 0.
        /// </summary>
        public GetDocumentTemplateLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    /// <summary>
    /// This has the same two members, in the same order, as DeleteDocumentTemplateLanguageRequest.
    /// Only the wrapper name tells the service whether to create or delete, so the two names must
    /// never be swapped.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The template id comes first in the wrapper, ahead of the language code.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// This is a reference type, so it is null unless the four-argument constructor or the
        /// caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public System.String LanguageCode;
        public CreateDefaultDocumentTemplateLanguageRequest() { }
        public CreateDefaultDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// The argument order, template id then language code, follows Order 0 and Order 1.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, System.String languageCode)
            : base(soCredentials, timeZone)
        {
            // Neither value is checked, so an empty or null language code is passed straight into
            // the message.
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// Its body layout is the same as CreateDefaultDocumentTemplateLanguage, an int id at Order 0
    /// and a string at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public System.String LanguageCode;
        public DeleteDocumentTemplateLanguageRequest() { }
        public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// Arguments go in the same order as for the create request, so a call site can switch
        /// between the two by changing only the class name.
        /// </summary>
        public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, System.String languageCode)
            : base(soCredentials, timeZone)
        {
            // The values are copied straight into the fields, without validation.
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// It carries only a DocumentTemplateId at Order 0, as GetDocumentTemplateLanguages does, so
    /// the wrapper name alone selects the operation.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateExtension", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateExtensionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unset id goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        public GetDocumentTemplateExtensionRequest() { }
        public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    /// <summary>
    /// The source template id goes first (Order 0) and the target entity second. Swapping the two
    /// Order values would change which one the service reads first.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplate", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDocumentTemplateFromDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is an int, so a request built without a source id sends 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SourceDocumentTemplateId;
        /// <summary>
        /// The entity is kept by reference. The headers-only constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public DocumentTemplateEntity DocumentTemplateEntity;
        public SetDocumentTemplateFromDocumentTemplateRequest() { }
        public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// The parameter order, source id first and then entity, follows the Order values.
        /// </summary>
        public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
            : base(soCredentials, timeZone)
        {
            this.SourceDocumentTemplateId = sourceDocumentTemplateId;
            // The entity is stored as given and is not copied, so changes made to it after
            // construction show through this field.
            this.DocumentTemplateEntity = documentTemplateEntity;
        }
    }

    /// <summary>
    /// The language code travels next to the template id, so one template id can be asked for in
    /// different languages.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateStreamFromId", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id and the language code together pick one template stream.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// This is null unless it is set, because the headers-only constructor does not touch it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public string LanguageCode;
        public GetDocumentTemplateStreamFromIdRequest() { }
        public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// The positional arguments line up with Order 0 and Order 1.
        /// </summary>
        public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// This has four body members, ordered 0 to 3. A new member needs a fresh Order value rather
    /// than reusing one, or existing messages will map to the wrong fields.
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The template id sits at Order 0, ahead of the content bytes.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// The raw template bytes are sent inline as a body element, and the array is held by
        /// reference.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 1)]
        public byte[] Content;
        /// <summary>
        /// The language code sits after the content, at Order 2, so it is not next to the id as it
        /// is in the other requests.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 2)]
        public string LanguageCode;
        /// <summary>
        /// This is an int, so it is 0 when not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 3)]
        public int PluginId;
        public SaveDocumentTemplateStreamRequest() { }
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// The parameters follow Order 0 to 3. For example, passing (creds, tz, 5, bytes, code, 2)
        /// puts 5 in DocumentTemplateId, bytes in Content, code in LanguageCode and 2 in PluginId.
        /// </summary>
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, byte[] content, string languageCode, int pluginId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            // The byte array is not copied, so changing the caller's buffer after this changes
            // what Content holds.
            this.Content = content;
            this.LanguageCode = languageCode;
            // A pluginId of 0 is stored as given, with no check.
            this.PluginId = pluginId;
        }
    }

    /// <summary>
    /// This has no body members; only the base-class credentials and time zone are sent.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body members, this and the headers-only constructor are the whole type.
        /// </summary>
        public GetPluginListRequest() { }
        public GetPluginListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// GetPluginCapabilities and GetDocumentTypesForPlugin both carry only a PluginId at Order 0.
    /// The wrapper name alone picks the operation.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An unset PluginId is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int PluginId;
        public GetPluginCapabilitiesRequest() { }
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// This is the only constructor that sets PluginId.
        /// </summary>
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId)
            : base(soCredentials, timeZone)
        {
            this.PluginId = pluginId;
        }
    }

    /// <summary>
    /// It has the same single PluginId at Order 0 as GetPluginCapabilities, so the wrapper name
    /// keeps the two apart.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTypesForPlugin", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTypesForPluginRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The value is sent as 0 unless the three-argument constructor sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int PluginId;
        public GetDocumentTypesForPluginRequest() { }
        public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId)
            : base(soCredentials, timeZone)
        {
            this.PluginId = pluginId;
        }
    }

    /// <summary>
    /// Its body holds a single int id at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// When left unset, the id goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public int RelationDefinitionEntityId;
        public GetRelationDefinitionEntityRequest() { }
        public GetRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// The id is stored without validation.
        /// </summary>
        public GetRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int relationDefinitionEntityId)
            : base(soCredentials, timeZone)
        {
            this.RelationDefinitionEntityId = relationDefinitionEntityId;
        }
    }

    /// <summary>
    /// Every quick reply goes in one array under a single element. The array is kept by reference,
    /// and it stays null with the two-argument constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuickReplies", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This single array element, at Order 0, holds all the replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", Order = 0)]
        public QuickReply[] QuickReplies;
        public SaveQuickRepliesRequest() { }
        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// This is the only constructor that fills QuickReplies.
        /// </summary>
        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuickReply[] quickReplies)
            : base(soCredentials, timeZone)
        {
            this.QuickReplies = quickReplies;
        }
    }

    /// <summary>
    /// This has no body members. It is the read counterpart of SaveQuickReplies and sends only
    /// credentials and time zone.
    /// </summary>
    [MessageContract(WrapperName = "GetQuickReplies", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// There are no body fields, so both constructors only decide whether the credentials and
        /// time zone reach the base.
        /// </summary>
        public GetQuickRepliesRequest() { }
        public GetQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }
}
