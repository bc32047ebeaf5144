/*
 * Defines request messages for a WCF list service. Each class is a wrapped message contract: its
 * public fields become ordered body elements inside a wrapper element named after the operation,
 * and every attribute uses one shared XML namespace. Every class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time zone headers through its
 * constructors, so a caller builds a request from those two headers plus the operation's
 * arguments. Several requests have no body fields and only name the operation and carry the
 * headers. The classes hold data only; no shared state or required call order connects them.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped set to true, WCF writes the body members inside an element named by
    /// WrapperName in WrapperNamespace. Both values must match what the other endpoint expects, or
    /// the message will not map to its operation.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDocumentTemplateLanguage", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes where each body element sits inside the wrapper: DocumentTemplateId is
        /// written first and LanguageCode second. Renumbering or reusing an Order value changes the
        /// wire format for both sides.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentTemplateId;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string LanguageCode;
        /// <summary>
        /// The parameterless constructor creates the request with no arguments. Every body field
        /// then keeps its default until assigned: 0 for the id and null for the language code.
        /// </summary>
        public DeleteDocumentTemplateLanguageRequest() { }
        /// <summary>
        /// Hands only the two headers to the base class. The body fields stay at 0 and null, so the
        /// caller must set them before sending or the request carries those defaults.
        /// </summary>
        public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Sets the headers through the base constructor, then copies both arguments into the body
        /// fields. The parameters are in the same order as the wire positions, 0 then 1.
        /// </summary>
        public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode) : base(soCredentials, timeZone)
        {
            DocumentTemplateId = documentTemplateId;
            LanguageCode = languageCode;
        }
    }
    
    /// <summary>
    /// Carries a single body member under its own wrapper name. The headers work the same way as in
    /// the other requests here.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateExtension", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTemplateExtensionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body element, at Order 0. If the header-only constructor is used and the field
        /// is never assigned, it is sent as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentTemplateId;
        public GetDocumentTemplateExtensionRequest() { }
        public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
        {
            DocumentTemplateId = documentTemplateId;
        }
    }
    
    /// <summary>
    /// Pairs a plain id at Order 0 with a DocumentTemplateEntity object at Order 1. The entity is
    /// written as a nested element whose structure comes from that type's own serialization.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplate", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetDocumentTemplateFromDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int SourceDocumentTemplateId;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public DocumentTemplateEntity DocumentTemplateEntity;
        public SetDocumentTemplateFromDocumentTemplateRequest() { }
        public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Takes the source id and the entity as separate arguments, and stores them in the same
        /// order as their Order values.
        /// </summary>
        public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity) : base(soCredentials, timeZone)
        {
            SourceDocumentTemplateId = sourceDocumentTemplateId;
            DocumentTemplateEntity = documentTemplateEntity;
        }
    }
    
    /// <summary>
    /// Has the same body layout as the delete request above: an int id at Order 0 and a string
    /// language code at Order 1. Only the wrapper name differs, and that name alone tells the two
    /// operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateStreamFromId", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentTemplateId;
        /// <summary>
        /// The string is stored as given. A null value is not replaced by an empty string anywhere
        /// in this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string LanguageCode;
        public GetDocumentTemplateStreamFromIdRequest() { }
        public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode) : base(soCredentials, timeZone)
        {
            DocumentTemplateId = documentTemplateId;
            LanguageCode = languageCode;
        }
    }
    
    /// <summary>
    /// Carries four body members in this wire order: template id, content bytes, language code,
    /// plugin id. Any change to one Order value must keep all four distinct.
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentTemplateId;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public byte[] Content;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 2)]
        public string LanguageCode;
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 3)]
        public int PluginId;
        public SaveDocumentTemplateStreamRequest() { }
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Assigns the array reference as passed. No copy, length check or null check is made, so
        /// an empty or null array goes into the message unchanged.
        /// </summary>
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, byte[] content, string languageCode, int pluginId) : base(soCredentials, timeZone)
        {
            DocumentTemplateId = documentTemplateId;
            Content = content;
            LanguageCode = languageCode;
            PluginId = pluginId;
        }
    }
    
    /// <summary>
    /// Has no body members, so the body is just the empty GetPluginList wrapper element. The
    /// request carries nothing but the headers passed to the base constructor.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPluginListRequest : SoWcfAuthenticatedRequest
    {
        public GetPluginListRequest() { }
        public GetPluginListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    
    /// <summary>
    /// Identifies one plugin by id in the body. The wrapper and namespace rules are the same as for
    /// the other contracts.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written at Order 0. It defaults to 0 when the parameterless or header-only constructor
        /// is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PluginId;
        public GetPluginCapabilitiesRequest() { }
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId) : base(soCredentials, timeZone)
        {
            PluginId = pluginId;
        }
    }
    
    /// <summary>
    /// Has the same single-int body shape as the capabilities request. Only the wrapper name routes
    /// the two differently.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTypesForPlugin", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentTypesForPluginRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The plugin id is the only body element of this wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int PluginId;
        public GetDocumentTypesForPluginRequest() { }
        public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId) : base(soCredentials, timeZone)
        {
            PluginId = pluginId;
        }
    }
    
    /// <summary>
    /// Carries one id field. Its name and wrapper name are serialized exactly as written, including
    /// the repeated word Entity.
    /// </summary>
    [MessageContract(WrapperName = "GetRelationDefinitionEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int RelationDefinitionEntityId;
        public GetRelationDefinitionEntityRequest() { }
        public GetRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int relationDefinitionEntityId) : base(soCredentials, timeZone)
        {
            RelationDefinitionEntityId = relationDefinitionEntityId;
        }
    }
    
    /// <summary>
    /// Sends a whole array of QuickReply objects in one message. Each element is serialized using
    /// QuickReply's own contract.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuickReplies", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array goes out as one body element at Order 0 holding a sequence of QuickReply
        /// items. The class does not check it for empty or null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public QuickReply[] QuickReplies;
        public SaveQuickRepliesRequest() { }
        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, QuickReply[] quickReplies) : base(soCredentials, timeZone)
        {
            QuickReplies = quickReplies;
        }
    }
    
    /// <summary>
    /// Has no body members; the request is an empty wrapper plus the base-class headers.
    /// </summary>
    [MessageContract(WrapperName = "GetQuickReplies", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        public GetQuickRepliesRequest() { }
        public GetQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    
    /// <summary>
    /// Requests a single consent purpose by id, set through the three-argument constructor or
    /// directly on the field.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurpose", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ConsentPurposeId;
        public GetConsentPurposeRequest() { }
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPurposeId) : base(soCredentials, timeZone)
        {
            ConsentPurposeId = consentPurposeId;
        }
    }
    
    /// <summary>
    /// Carries one ConsentPurpose object as its only body element.
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentPurpose", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the reference supplied by the caller; nothing here validates its contents.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ConsentPurpose ConsentPurpose;
        public SaveConsentPurposeRequest() { }
        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPurpose consentPurpose) : base(soCredentials, timeZone)
        {
            ConsentPurpose = consentPurpose;
        }
    }
    
    /// <summary>
    /// The single body element is a bool at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "SetEmarketingStrictMode", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetEmarketingStrictModeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to false, so a request built with either shorter constructor and sent unchanged
        /// carries false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public bool Enable;
        public SetEmarketingStrictModeRequest() { }
        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool enable) : base(soCredentials, timeZone)
        {
            Enable = enable;
        }
    }

    /// <summary>
    /// Has no body; it pairs with the setter above but carries only the headers.
    /// </summary>
    [MessageContract(WrapperName = "GetEmarketingStrictMode", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEmarketingStrictModeRequest : SoWcfAuthenticatedRequest
    {
        public GetEmarketingStrictModeRequest() { }
        public GetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Requests several consent purposes at once through an array of ids, written at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposeList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConsentPurposeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Duplicate ids, an empty array and null are all passed through as given; nothing in this
        /// class filters them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int[] ConsentPurposeIds;
        public GetConsentPurposeListRequest() { }
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetConsentPurposeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] consentPurposeIds) : base(soCredentials, timeZone)
        {
            ConsentPurposeIds = consentPurposeIds;
        }
    }
    
    /// <summary>
    /// Has no body members; only the wrapper element and the headers are sent.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposes", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConsentPurposesRequest : SoWcfAuthenticatedRequest
    {
        public GetConsentPurposesRequest() { }
        public GetConsentPurposesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
    
    /// <summary>
    /// Requests one consent source by id. The constructors are laid out over several lines but
    /// behave like the others here.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentSource", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ConsentSourceId;

        public GetConsentSourceRequest() { }
        /// <summary>
        /// Gives the base class only the two headers and leaves ConsentSourceId at 0.
        /// </summary>
        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone) { }

        public GetConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentSourceId) 
            : base(soCredentials, timeZone)
        {
            ConsentSourceId = consentSourceId;
        }
    }

    /// <summary>
    /// Carries a single ConsentSource object as its body, at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentSource", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveConsentSourceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public ConsentSource ConsentSource;

        public SaveConsentSourceRequest() { }
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone) { }
        /// <summary>
        /// Stores the supplied ConsentSource after the base constructor has taken the headers.
        /// </summary>
        public SaveConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            ConsentSource consentSource)
            : base(soCredentials, timeZone)
        {
            ConsentSource = consentSource;
        }
    }

    /// <summary>
    /// Has no body members; the request consists of the empty wrapper and the headers.
    /// </summary>
    [MessageContract(WrapperName = "GetAllConsentSource", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetAllConsentSourceRequest : SoWcfAuthenticatedRequest
    {

        public GetAllConsentSourceRequest() { }
        public GetAllConsentSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone) { }

    }

    /// <summary>
    /// Takes an int array of consent source ids as its one body element.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentSourceList", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetConsentSourceListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public int[] ConsentSourceIds;

        public GetConsentSourceListRequest() { }
        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Assigns the array reference directly, with no copy, so the caller's array and the
        /// request share the same elements.
        /// </summary>
        public GetConsentSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int[] consentSourceIds)
            : base(soCredentials, timeZone)
        {
            ConsentSourceIds = consentSourceIds;
        }
    }
}
