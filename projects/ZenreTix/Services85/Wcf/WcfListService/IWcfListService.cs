/*
 * Defines the reply messages that the WCF list service sends back for document template, plugin,
 * relation definition, quick reply, consent purpose and e-marketing strict mode operations. Each
 * class is a wrapped message contract derived from SoWcfResponse, and each constructor that takes
 * a time zone hands it to the base class. Where the operation returns data, the value is held in a
 * single body member named Response. The parameterless constructors leave Response unset so that
 * WCF can create an instance while reading a message and then fill it from the body. Classes
 * without a Response field carry no body member of their own inside their wrapper element.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    // ---- WcfListService: GetDocumentTemplateUsedInProjectStage ----
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateUsedInProjectStageResponse : SoWcfResponse
    {
        /// <summary>
        /// The XML element takes the field name Response because no Name is given, and IsWrapped
        /// encloses it in a GetDocumentTemplateUsedInProjectStageResponse element. Renaming the
        /// field, or changing this namespace or the wrapper namespace, changes the XML that
        /// existing clients parse.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] Response;

        /// <summary>
        /// Leaves Response null. WCF needs a constructor without arguments so it can create the
        /// object before assigning the body member from an incoming message.
        /// </summary>
        public GetDocumentTemplateUsedInProjectStageResponse()
        {}

        /// <summary>
        /// Base constructors run first in C#, so the time zone is set on SoWcfResponse before
        /// Response is assigned.
        /// </summary>
        public GetDocumentTemplateUsedInProjectStageResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            // Stores the array reference as given. Any later change to that array before
            // serialization appears in the reply.
            Response = response;
        }
    }

    // ---- WcfListService: GetDocumentTemplateUrl ----
    [MessageContract(WrapperName = "GetDocumentTemplateUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateUrlResponse : SoWcfResponse
    {
        /// <summary>
        /// A single string body member follows the same pattern. Order 0 places it first inside the
        /// wrapper element, and it is the only body member.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string Response;

        /// <summary>
        /// Used by WCF when it reads the message; Response stays null until the body is read.
        /// </summary>
        public GetDocumentTemplateUrlResponse()
        {}

        public GetDocumentTemplateUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetDocumentTemplateProperties ----
    [MessageContract(WrapperName = "GetDocumentTemplatePropertiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplatePropertiesResponse : SoWcfResponse
    {
        /// <summary>
        /// A StringDictionary body member. How its entries appear on the wire is decided by that
        /// type's own serialization, not by this contract.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public StringDictionary Response;

        public GetDocumentTemplatePropertiesResponse()
        {}

        /// <summary>
        /// Assigns the dictionary reference directly, so the reply holds the same instance the
        /// caller built.
        /// </summary>
        public GetDocumentTemplatePropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetDocumentTemplateLanguages ----
    [MessageContract(WrapperName = "GetDocumentTemplateLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateLanguagesResponse : SoWcfResponse
    {
        /// <summary>
        /// The element name and namespace match the other contracts here, and only the wrapper name
        /// tells one reply from another.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string[] Response;

        public GetDocumentTemplateLanguagesResponse()
        {}

        public GetDocumentTemplateLanguagesResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: CreateDefaultDocumentTemplateLanguage ----
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateLanguageResponse : SoWcfResponse
    {
        /// <summary>
        /// There is no MessageBodyMember here, so this reply adds nothing inside its wrapper
        /// element beyond what SoWcfResponse contributes.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageResponse()
        {}

        /// <summary>
        /// The time zone is the only value this reply can carry, and it goes to the base class.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // ---- WcfListService: DeleteDocumentTemplateLanguage ----
    [MessageContract(WrapperName = "DeleteDocumentTemplateLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteDocumentTemplateLanguageResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the create reply above, this has no data field, and WCF uses this constructor when
        /// reading it.
        /// </summary>
        public DeleteDocumentTemplateLanguageResponse()
        {}

        public DeleteDocumentTemplateLanguageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // ---- WcfListService: GetDocumentTemplateExtension ----
    [MessageContract(WrapperName = "GetDocumentTemplateExtensionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateExtensionResponse : SoWcfResponse
    {
        /// <summary>
        /// A single string body member, named Response on the wire because no Name is set.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public string Response;

        public GetDocumentTemplateExtensionResponse()
        {}

        public GetDocumentTemplateExtensionResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: SetDocumentTemplateFromDocumentTemplate ----
    [MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDocumentTemplateFromDocumentTemplateResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a DocumentTemplateEntity as the body. Its fields are serialized according to
        /// that type's own contract.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public DocumentTemplateEntity Response;

        public SetDocumentTemplateFromDocumentTemplateResponse()
        {}

        /// <summary>
        /// Stores the entity reference without copying it.
        /// </summary>
        public SetDocumentTemplateFromDocumentTemplateResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetDocumentTemplateStreamFromId ----
    [MessageContract(WrapperName = "GetDocumentTemplateStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTemplateStreamFromIdResponse : SoWcfResponse
    {
        /// <summary>
        /// The template content is typed as a byte array, not a Stream, so the whole content is
        /// held in memory as one value in the message body.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public byte[] Response;

        public GetDocumentTemplateStreamFromIdResponse()
        {}

        /// <summary>
        /// The time zone goes to the base first, then the byte array reference is kept as is.
        /// </summary>
        public GetDocumentTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: SaveDocumentTemplateStream ----
    [MessageContract(WrapperName = "SaveDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {
        /// <summary>
        /// A TemplateInfo body member. Its layout comes from the TemplateInfo type.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse()
        {}

        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, TemplateInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetPluginList ----
    [MessageContract(WrapperName = "GetPluginListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginListResponse : SoWcfResponse
    {
        /// <summary>
        /// The plugin list is returned as a StringDictionary in the same single-member layout used
        /// by the template properties reply.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public StringDictionary Response;

        public GetPluginListResponse()
        {}

        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetPluginCapabilities ----
    [MessageContract(WrapperName = "GetPluginCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// The capabilities reply has the same shape as the plugin list reply and differs only in
        /// its wrapper element name.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse()
        {}

        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetDocumentTypesForPlugin ----
    [MessageContract(WrapperName = "GetDocumentTypesForPluginResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentTypesForPluginResponse : SoWcfResponse
    {
        /// <summary>
        /// An IntStringDictionary body member, a different dictionary type from the
        /// StringDictionary used by the two plugin replies above.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public IntStringDictionary Response;

        public GetDocumentTypesForPluginResponse()
        {}

        public GetDocumentTypesForPluginResponse(SoTimeZoneHeader timeZone, IntStringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetRelationDefinitionEntity ----
    [MessageContract(WrapperName = "GetRelationDefinitionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetRelationDefinitionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries one RelationDefinitionEntity as the whole body.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public RelationDefinitionEntity Response;

        public GetRelationDefinitionEntityResponse()
        {}

        public GetRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: SaveQuickReplies ----
    [MessageContract(WrapperName = "SaveQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveQuickRepliesResponse : SoWcfResponse
    {
        /// <summary>
        /// A save reply with no data field, so callers receive only the wrapper and what
        /// SoWcfResponse adds.
        /// </summary>
        public SaveQuickRepliesResponse()
        {}

        public SaveQuickRepliesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    // ---- WcfListService: GetQuickReplies ----
    [MessageContract(WrapperName = "GetQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetQuickRepliesResponse : SoWcfResponse
    {
        /// <summary>
        /// An array of QuickReply objects. Changing the element type or the field name changes the
        /// wire format.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public QuickReply[] Response;

        public GetQuickRepliesResponse()
        {}

        /// <summary>
        /// Keeps the array reference the caller passes in.
        /// </summary>
        public GetQuickRepliesResponse(SoTimeZoneHeader timeZone, QuickReply[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: GetConsentPurpose ----
    [MessageContract(WrapperName = "GetConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetConsentPurposeResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries one ConsentPurpose, the same type that the save reply below returns.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ConsentPurpose Response;

        public GetConsentPurposeResponse()
        {}

        public GetConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response) : base(timeZone)
        {
            Response = response;
        }
    }

    // ---- WcfListService: SaveConsentPurpose ----
    [MessageContract(WrapperName = "SaveConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveConsentPurposeResponse : SoWcfResponse
    {
        /// <summary>
        /// The save reply returns a ConsentPurpose object rather than being empty like the other
        /// save replies in this file.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public ConsentPurpose Response;

        public SaveConsentPurposeResponse()
        {}

        /// <summary>
        /// Assigns the returned ConsentPurpose after the base constructor has taken the time zone.
        /// </summary>
        public SaveConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response) : base(timeZone)
        {
            Response = response;
        }
    }
    
    // ---- WcfListService: SetEmarketingStrictMode ----
    [MessageContract(WrapperName = "SetEmarketingStrictModeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetEmarketingStrictModeResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the other setter and delete replies, this has no body member; only its wrapper
        /// element name sets it apart.
        /// </summary>
        public SetEmarketingStrictModeResponse()
        {}

        public SetEmarketingStrictModeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
