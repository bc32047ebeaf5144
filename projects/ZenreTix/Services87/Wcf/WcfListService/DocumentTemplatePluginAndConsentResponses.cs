/*
 * Defines the typed WCF reply messages for operations on document templates, plugins, relation
 * definitions, quick replies, e-marketing strict mode, consent purposes and consent sources. Every
 * class derives from SoWcfResponse. Seventeen of them carry their result in a single public field
 * named Response. That field is written as the only body element inside a wrapper element named by
 * WrapperName, and the field and the wrapper share the Services87 namespace. Each class has two
 * constructors. The empty one leaves Response at its type default. The other passes a
 * SoTimeZoneHeader to the base constructor and then stores the result.
 */
namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// Response message from operation DeleteDocumentTemplateLanguage
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDocumentTemplateLanguageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteDocumentTemplateLanguageResponse : SoWcfResponse
    {
        /// <summary>
        /// Initializes an instance of the DeleteDocumentTemplateLanguageResponse
        /// </summary>
        public DeleteDocumentTemplateLanguageResponse() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the DeleteDocumentTemplateLanguageResponse
        /// </summary>
        public DeleteDocumentTemplateLanguageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// IsWrapped=true places the string inside a GetDocumentTemplateExtensionResponse element
    /// rather than directly in the SOAP body. Clients match on both the wrapper name and the
    /// namespace, so changing WrapperName or WrapperNamespace changes the wire format.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateExtensionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDocumentTemplateExtensionResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 makes this the first body element. Because it is the only body member, Order
        /// only matters if another member is added to this class.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        /// <summary>
        /// Without an explicit initializer this still runs base(), just as the explicit base() call
        /// in DeleteDocumentTemplateLanguageResponse does, and Response stays null.
        /// </summary>
        public GetDocumentTemplateExtensionResponse()
        {
        }

        public GetDocumentTemplateExtensionResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // The value is stored without any check, so a null string goes out as an empty or nil
            // body element rather than causing an error here.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same wrapped shape as the class above, but the body holds a DocumentTemplateEntity object
    /// graph instead of a plain string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDocumentTemplateFromDocumentTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetDocumentTemplateFromDocumentTemplateResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public DocumentTemplateEntity Response;
        
        public SetDocumentTemplateFromDocumentTemplateResponse()
        {
        }

        /// <summary>
        /// The base constructor receives the time zone first, and only then is the entity reference
        /// assigned. The reference is stored as given, not copied.
        /// </summary>
        public SetDocumentTemplateFromDocumentTemplateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
                    DocumentTemplateEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This wrapper carries the raw bytes of a template, unlike the other document-template
    /// replies, which carry structured objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTemplateStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDocumentTemplateStreamFromIdResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The XML serializer writes a byte array as base64 text, so the payload grows by about a
        /// third. For example, a 3,000-byte template becomes 4,000 characters in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public byte[] Response;
        

        public GetDocumentTemplateStreamFromIdResponse()
        {
        }

        /// <summary>
        /// The array reference is kept as passed, so changing the caller's array before the reply
        /// is serialized changes what is sent.
        /// </summary>
        public GetDocumentTemplateStreamFromIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The reply to a stream save carries a TemplateInfo object rather than echoing the bytes back.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDocumentTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TemplateInfo Response;
        
        public SaveDocumentTemplateStreamResponse()
        {
        }

        /// <summary>
        /// As in the other typed constructors, only the time zone goes to SoWcfResponse; the result
        /// lives solely in this class's Response field.
        /// </summary>
        public SaveDocumentTemplateStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
                    TemplateInfo response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetPluginListResponse and GetPluginCapabilitiesResponse have identical members. Only their
    /// WrapperName tells them apart on the wire, so a reply serialized as one cannot be read as the
    /// other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPluginListResponse : SoWcfResponse
    {
        /// <summary>
        /// The StringDictionary is sent as the single body element. A parameterless construction
        /// leaves it null rather than empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StringDictionary Response;
        
        public GetPluginListResponse()
        {
        }

        public GetPluginListResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
                    StringDictionary response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class has the same structure as GetPluginListResponse, and its wrapper name is the only
    /// contract difference.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StringDictionary Response;
        
        public GetPluginCapabilitiesResponse()
        {
        }

        public GetPluginCapabilitiesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, 
                    StringDictionary response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body uses IntStringDictionary, so this reply differs in payload type from the two plugin
    /// replies above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentTypesForPluginResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDocumentTypesForPluginResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public IntStringDictionary Response;
        
        public GetDocumentTypesForPluginResponse()
        {
        }
        
        /// <summary>
        /// The dictionary reference is stored unchanged, after the time zone has been handed to the
        /// base.
        /// </summary>
        public GetDocumentTypesForPluginResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, IntStringDictionary response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This wraps a single RelationDefinitionEntity. A null Response is a legal value for this
    /// message shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelationDefinitionEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetRelationDefinitionEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public RelationDefinitionEntity Response;
        
        public GetRelationDefinitionEntityResponse()
        {
        }
        
        public GetRelationDefinitionEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, RelationDefinitionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// There is no body member, so the wrapper element is empty. Success shows only through the
    /// reply arriving and through whatever SoWcfResponse itself carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveQuickRepliesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveQuickRepliesResponse : SoWcfResponse
    {

        public SaveQuickRepliesResponse()
        {
        }
        
        /// <summary>
        /// Only the time zone is forwarded, because there is no result field to set.
        /// </summary>
        public SaveQuickRepliesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// The quick replies are returned as an array in one body element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuickRepliesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetQuickRepliesResponse : SoWcfResponse
    {
        /// <summary>
        /// A null array and an empty array are distinct values here. Neither constructor turns one
        /// into the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public QuickReply[] Response;
        
        public GetQuickRepliesResponse()
        {
        }
        
        public GetQuickRepliesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, QuickReply[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetConsentPurposeResponse and SaveConsentPurposeResponse both return one ConsentPurpose, and
    /// they differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPurposeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentPurposeResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentPurpose Response;
        
        public GetConsentPurposeResponse()
        {
        }
        
        public GetConsentPurposeResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentPurpose response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A save reply returns a ConsentPurpose object rather than only a status, so callers read the
    /// result from Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentPurposeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveConsentPurposeResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentPurpose Response;
        
        public SaveConsentPurposeResponse()
        {
        }
        
        public SaveConsentPurposeResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentPurpose response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like SaveQuickRepliesResponse, this reply has no body member and an empty wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetEmarketingStrictModeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetEmarketingStrictModeResponse : SoWcfResponse
    {

        public SetEmarketingStrictModeResponse()
        {
        }
        
        public SetEmarketingStrictModeResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEmarketingStrictModeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetEmarketingStrictModeResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is a value type, so after the parameterless constructor it is false. An unset
        /// instance therefore cannot be told apart from a real false result.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        
        public GetEmarketingStrictModeResponse()
        {
        }
        
        /// <summary>
        /// The bool is copied into the field. Unlike the reference-typed replies, later changes by
        /// the caller cannot affect it.
        /// </summary>
        public GetEmarketingStrictModeResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// GetConsentPurposeListResponse and GetConsentPurposesResponse share the ConsentPurpose[]
    /// shape. The wrapper name is the only thing that separates them on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPurposeListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentPurposeListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentPurpose[] Response;
        
        public GetConsentPurposeListResponse()
        {
        }
        
        public GetConsentPurposeListResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentPurpose[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Only WrapperName distinguishes this class from GetConsentPurposeListResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPurposesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentPurposesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentPurpose[] Response;
        
        public GetConsentPurposesResponse()
        {
        }
        
        public GetConsentPurposesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentPurpose[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
	
    /// <summary>
    /// This mirrors GetConsentPurposeResponse for ConsentSource: one object in one wrapped body
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetConsentSourceResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentSource Response;
        
        public GetConsentSourceResponse()
        {
        }
        
        public GetConsentSourceResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentSource response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A save reply returns a ConsentSource object, which the caller reads from Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveConsentSourceResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentSource Response;
        
        public SaveConsentSourceResponse()
        {
        }
        
        public SaveConsentSourceResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentSource response) : 
                base(timeZone)
        {
            this.Response = response;
        }
	}
    /// <summary>
    /// This returns every consent source as a ConsentSource array. With the parameterless
    /// constructor, Response is null rather than an empty array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllConsentSourceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllConsentSourceResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ConsentSource[] Response;
        
        public GetAllConsentSourceResponse()
        {
        }
        
        /// <summary>
        /// The array reference is stored as given, after the base has received the time zone.
        /// </summary>
        public GetAllConsentSourceResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ConsentSource[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
