/*
 * Defines the wrapped WCF message contracts that carry request parameters for list-service
 * operations on document templates, plugins, a relation definition, quick replies, consent
 * purposes and an e-marketing strict mode flag. Each class derives from SoWcfAuthenticatedRequest
 * and hands the credentials and time zone headers to that base through its constructors, then
 * keeps its own parameters in public fields marked as message body members. WCF writes those
 * fields in ascending Order inside a wrapper element whose name and namespace come from the
 * class's MessageContract attribute. Every class has an empty constructor and a header-only
 * constructor, and each class with body fields also has a constructor that sets all of them.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped = true nests the body members inside one element named
    /// GetDocumentTemplateUsedInProjectStage in the Services85 namespace, so changing WrapperName
    /// or WrapperNamespace changes the XML that the other side must match.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateUsedInProjectStageRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts this element first in the wrapper; as an int it is always written, so an
        /// unset id goes out as 0 rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        /// <summary>
        /// The empty constructor passes nothing to the base, so the header values are whatever the
        /// base's parameterless constructor leaves, and DocumentTemplateId stays 0 until assigned.
        /// </summary>
        public GetDocumentTemplateUsedInProjectStageRequest()
        { }

        /// <summary>
        /// Sets only the headers; DocumentTemplateId keeps its default of 0 until the caller
        /// assigns the field directly.
        /// </summary>
        public GetDocumentTemplateUsedInProjectStageRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetDocumentTemplateUsedInProjectStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            // The only body value this request carries; the base holds the credentials and time
            // zone.
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    /// <summary>
    /// The three body members below are written in Order 0, 1, 2: DocumentTemplateId, then
    /// WritableUrl, then LanguageCode, all inside a GetDocumentTemplateUrl wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        /// <summary>
        /// A bool is always written, so a request built with the header-only constructor sends
        /// false here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool WritableUrl;

        /// <summary>
        /// Reference field: it stays null unless set, unlike the two value-type members before it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string LanguageCode;

        public GetDocumentTemplateUrlRequest()
        { }

        public GetDocumentTemplateUrlRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The argument order mirrors the Order values, but the wire order comes only from the
        /// attributes, so reordering parameters here does not change the XML.
        /// </summary>
        public GetDocumentTemplateUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId, bool writableUrl, string languageCode)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.WritableUrl = writableUrl;
            this.LanguageCode = languageCode;
        }
    }

    [MessageContract(WrapperName = "GetDocumentTemplateProperties", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplatePropertiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Identifies the template; written before the property list because of Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        /// <summary>
        /// The constructor stores the caller's array reference, not a copy, so changes the caller
        /// makes to that array before the message is sent are what goes out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] RequestedProperties;

        public GetDocumentTemplatePropertiesRequest()
        { }

        public GetDocumentTemplatePropertiesRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetDocumentTemplatePropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId, string[] requestedProperties)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.RequestedProperties = requestedProperties;
        }
    }

    /// <summary>
    /// Same body shape as GetDocumentTemplateExtensionRequest, a single DocumentTemplateId; only
    /// the wrapper name tells the two apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateLanguagesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        public GetDocumentTemplateLanguagesRequest()
        { }

        public GetDocumentTemplateLanguagesRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetDocumentTemplateLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    /// <summary>
    /// Shares its body layout, DocumentTemplateId then LanguageCode, with
    /// DeleteDocumentTemplateLanguageRequest, so the wrapper name is the only thing that separates
    /// create from delete in the message.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        /// <summary>
        /// Left null by both shorter constructors; only the four-argument constructor or a direct
        /// assignment sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string LanguageCode;

        public CreateDefaultDocumentTemplateLanguageRequest()
        { }

        public CreateDefaultDocumentTemplateLanguageRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public CreateDefaultDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId, string languageCode)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// Same two members in the same Order as the create request above; keep the Order values in
    /// step if either layout is changed.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDocumentTemplateLanguage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteDocumentTemplateLanguageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string LanguageCode;

        /// <summary>
        /// Leaves DocumentTemplateId at 0 and LanguageCode at null until the fields are assigned.
        /// </summary>
        public DeleteDocumentTemplateLanguageRequest()
        { }

        public DeleteDocumentTemplateLanguageRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteDocumentTemplateLanguageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId, string languageCode)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// Carries only the template id; the wrapper element is named GetDocumentTemplateExtension.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateExtension", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateExtensionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        public GetDocumentTemplateExtensionRequest()
        { }

        public GetDocumentTemplateExtensionRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetDocumentTemplateExtensionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }

    /// <summary>
    /// Pairs a source template id with a DocumentTemplateEntity; the id is written first (Order 0)
    /// and the entity second (Order 1).
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDocumentTemplateFromDocumentTemplateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain int, separate from any id inside the entity below; the two values are sent
        /// independently.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SourceDocumentTemplateId;

        /// <summary>
        /// Serialized as a nested element; the constructor stores the reference it is given, so
        /// later changes to that object before sending are carried along.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public DocumentTemplateEntity DocumentTemplateEntity;

        public SetDocumentTemplateFromDocumentTemplateRequest()
        { }

        public SetDocumentTemplateFromDocumentTemplateRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SetDocumentTemplateFromDocumentTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int sourceDocumentTemplateId, DocumentTemplateEntity documentTemplateEntity)
            : base(soCredentials, timeZone)
        {
            this.SourceDocumentTemplateId = sourceDocumentTemplateId;
            this.DocumentTemplateEntity = documentTemplateEntity;
        }
    }

    /// <summary>
    /// Same body layout as the create and delete language requests, DocumentTemplateId then
    /// LanguageCode, under a GetDocumentTemplateStreamFromId wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string LanguageCode;

        public GetDocumentTemplateStreamFromIdRequest()
        { }

        public GetDocumentTemplateStreamFromIdRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Unlike most constructors here, all parameters sit on one line, but the result is the
        /// same: headers to the base, then both body fields.
        /// </summary>
        public GetDocumentTemplateStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, string languageCode)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.LanguageCode = languageCode;
        }
    }

    /// <summary>
    /// The largest body in this set, with four members written in Order 0 to 3: template id,
    /// content bytes, language code, plugin id.
    /// </summary>
    [MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int DocumentTemplateId;

        /// <summary>
        /// The byte array travels inside the message body as one element; a null array and an empty
        /// array are distinct values to the serializer.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Content;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string LanguageCode;

        /// <summary>
        /// Written last; as an int it is always present, so an unset PluginId goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int PluginId;

        public SaveDocumentTemplateStreamRequest()
        { }

        public SaveDocumentTemplateStreamRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Assigns all four body fields in the same sequence as their Order values; the content
        /// array is stored by reference, not copied.
        /// </summary>
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId, byte[] content, string languageCode, int pluginId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.Content = content;
            this.LanguageCode = languageCode;
            this.PluginId = pluginId;
        }
    }

    /// <summary>
    /// Declares no body members, so the wrapper element is empty and any data this request carries
    /// comes from what the base class holds.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body fields, the empty and header-only constructors are the only ways to build
        /// this request.
        /// </summary>
        public GetPluginListRequest()
        { }

        public GetPluginListRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    /// <summary>
    /// Body is a single PluginId; GetDocumentTypesForPluginRequest below has the same layout, and
    /// only the wrapper names differ.
    /// </summary>
    [MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PluginId;

        public GetPluginCapabilitiesRequest()
        { }

        public GetPluginCapabilitiesRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Headers go to the base first, then the plugin id is stored.
        /// </summary>
        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int pluginId)
            : base(soCredentials, timeZone)
        {
            this.PluginId = pluginId;
        }
    }


    /// <summary>
    /// A single PluginId at Order 0 under a GetDocumentTypesForPlugin wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTypesForPlugin", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTypesForPluginRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PluginId;

        public GetDocumentTypesForPluginRequest()
        { }

        public GetDocumentTypesForPluginRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetDocumentTypesForPluginRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int pluginId)
            : base(soCredentials, timeZone)
        {
            this.PluginId = pluginId;
        }
    }

    /// <summary>
    /// Carries one int named RelationDefinitionEntityId, written under a
    /// GetRelationDefinitionEntity wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int RelationDefinitionEntityId;

        public GetRelationDefinitionEntityRequest()
        { }

        public GetRelationDefinitionEntityRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetRelationDefinitionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int relationDefinitionEntityId)
            : base(soCredentials, timeZone)
        {
            this.RelationDefinitionEntityId = relationDefinitionEntityId;
        }
    }

    /// <summary>
    /// The body is an array of QuickReply objects written as one element at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuickReplies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null with the two shorter constructors; the full constructor stores the caller's
        /// array reference.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public QuickReply[] QuickReplies;

        public SaveQuickRepliesRequest()
        { }

        public SaveQuickRepliesRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SaveQuickRepliesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            QuickReply[] quickReplies)
            : base(soCredentials, timeZone)
        {
            this.QuickReplies = quickReplies;
        }
    }

    /// <summary>
    /// Like GetPluginListRequest, this has no body members, so only the base class contributes
    /// data.
    /// </summary>
    [MessageContract(WrapperName = "GetQuickReplies", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuickRepliesRequest : SoWcfAuthenticatedRequest
    {
        public GetQuickRepliesRequest()
        { }

        public GetQuickRepliesRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    /// <summary>
    /// One int body member, ConsentPurposeId, under a GetConsentPurpose wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurpose", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ConsentPurposeId;

        public GetConsentPurposeRequest()
        { }

        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The extra indentation of the id parameter does not matter; the constructor only forwards
        /// headers and stores the id.
        /// </summary>
        public GetConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                                              int consentPurposeId)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurposeId = consentPurposeId;
        }
    }

    /// <summary>
    /// Sends a whole ConsentPurpose object as the only body element.
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentPurpose", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveConsentPurposeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A reference field left null by the shorter constructors; the full constructor stores the
        /// object it is given without copying it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ConsentPurpose ConsentPurpose;

        public SaveConsentPurposeRequest()
        { }

        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SaveConsentPurposeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPurpose consentPurpose)
            : base(soCredentials, timeZone)
        {
            this.ConsentPurpose = consentPurpose;
        }
    }

    /// <summary>
    /// Carries a single bool under a SetEmarketingStrictMode wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetEmarketingStrictMode", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetEmarketingStrictModeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Because a bool is always written, a request built without the three-argument constructor
        /// sends false, which cannot be told apart on the wire from an explicit false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Enable;

        public SetEmarketingStrictModeRequest()
        { }

        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SetEmarketingStrictModeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool enable)
            : base(soCredentials, timeZone)
        {
            this.Enable = enable;
        }
    }
}
