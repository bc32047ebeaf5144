/*
 * Defines the WCF reply messages for a group of service operations, one class per reply. Each
 * class carries the service namespace and a wrapper element named after its operation. Most add a
 * single body member called Response, set through the constructor, with the time zone header
 * handed on to SoWcfResponse. Three replies carry no body member at all. The parameterless
 * constructors allow an instance to be created without arguments; Response then stays null until
 * it is assigned.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped = true puts the body inside one element named by WrapperName, in WrapperNamespace.
    /// The receiving side tells this reply apart from the other shapes in this file by that element
    /// name, so renaming it breaks existing clients.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplatePropertiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplatePropertiesResponse : SoWcfResponse
    {
        /// <summary>
        /// Since no Name is given, the field name becomes the element name. Order = 0 matters only
        /// once a second body member is added, because it sets the position of this member in the
        /// body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        /// <summary>
        /// With this constructor Response keeps its default of null, and the base class is built
        /// without a time zone header.
        /// </summary>
        public GetDocumentTemplatePropertiesResponse() { }

        /// <summary>
        /// The time zone goes to the base constructor before Response is set. The payload is stored
        /// as given, with no null check or copy.
        /// </summary>
        public GetDocumentTemplatePropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            // This assigns a reference, so later changes to the dictionary object show in the
            // message if it has not been written yet.
            this.Response = response;
        }
    }

    /// <summary>
    /// The body holds a single string array. Null and an empty array are both passed through
    /// unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateLanguagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateLanguagesResponse : SoWcfResponse
    {
        /// <summary>
        /// Assigning an array stores a reference to it, not a copy, so the caller and this message
        /// share the same elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;

        public GetDocumentTemplateLanguagesResponse() { }

        /// <summary>
        /// Same pattern as the other replies: the header goes to the base class, and the payload
        /// goes into Response.
        /// </summary>
        public GetDocumentTemplateLanguagesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This reply has no body member, so the wrapper element is sent empty and the reply carries
    /// only what SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultDocumentTemplateLanguageResponse : SoWcfResponse
    {
        /// <summary>
        /// Allows creation without arguments, like the types above.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageResponse() { }

        /// <summary>
        /// The header is the only input, because there is no payload to store.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }

    /// <summary>
    /// Another payload-free reply. It has the same layout as the one above and differs only in its
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteDocumentTemplateLanguageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteDocumentTemplateLanguageResponse : SoWcfResponse
    {
        public DeleteDocumentTemplateLanguageResponse() { }

        public DeleteDocumentTemplateLanguageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }

    /// <summary>
    /// Same attribute as MessageContract above, here written with its full namespace, so the
    /// message is built the same way.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentTemplateExtensionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateExtensionResponse : SoWcfResponse
    {
        /// <summary>
        /// A single string body member. A null value is stored as it is.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public GetDocumentTemplateExtensionResponse() { }

        public GetDocumentTemplateExtensionResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body carries one DocumentTemplateEntity under the element named Response.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDocumentTemplateFromDocumentTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDocumentTemplateFromDocumentTemplateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentTemplateEntity Response;

        public SetDocumentTemplateFromDocumentTemplateResponse() { }

        public SetDocumentTemplateFromDocumentTemplateResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is a raw byte array. The usual WCF serializers encode byte[] as base64 text in the
    /// message.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentTemplateStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTemplateStreamFromIdResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is kept by reference, so the caller should not reuse or change the buffer
        /// before the reply is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;

        public GetDocumentTemplateStreamFromIdResponse() { }

        public GetDocumentTemplateStreamFromIdResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Wraps one TemplateInfo value as the reply body.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse() { }

        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, TemplateInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is a StringDictionary, the same type used for the template properties reply. Only
    /// the wrapper name tells the two replies apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetPluginListResponse() { }

        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// It has the same member type and layout as the reply above, and only WrapperName differs.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse() { }

        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body member is an IntStringDictionary rather than a StringDictionary.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentTypesForPluginResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentTypesForPluginResponse : SoWcfResponse
    {
        /// <summary>
        /// Keep this type in step with whatever the operation returns, because the constructor
        /// accepts only this type.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public IntStringDictionary Response;

        public GetDocumentTypesForPluginResponse() { }

        public GetDocumentTypesForPluginResponse(SoTimeZoneHeader timeZone, IntStringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body carries one RelationDefinitionEntity, and null is passed through unchanged.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetRelationDefinitionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetRelationDefinitionEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RelationDefinitionEntity Response;

        public GetRelationDefinitionEntityResponse() { }

        public GetRelationDefinitionEntityResponse(SoTimeZoneHeader timeZone, RelationDefinitionEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A third reply with no body member, so only the base class content goes out in the empty
    /// wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveQuickRepliesResponse : SoWcfResponse
    {
        public SaveQuickRepliesResponse() { }

        public SaveQuickRepliesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The body is an array of QuickReply values.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetQuickRepliesResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is stored by reference, and it is not copied or checked for null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public QuickReply[] Response;

        public GetQuickRepliesResponse() { }

        public GetQuickRepliesResponse(SoTimeZoneHeader timeZone, QuickReply[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is one ConsentPurpose. The save reply below has the same shape but a different
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentPurpose Response;

        public GetConsentPurposeResponse() { }

        public GetConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the same single ConsentPurpose body as the get reply above, sent under its own
    /// wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SaveConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveConsentPurposeResponse : SoWcfResponse
    {
        /// <summary>
        /// Named Response like every payload member here, so clients read the same element name
        /// across these replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentPurpose Response;
        /// <summary>
        /// Leaves Response null, as the other parameterless constructors do.
        /// </summary>
        public SaveConsentPurposeResponse() { }

        public SaveConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is a ConsentPurpose array.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposeListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentPurpose[] Response;

        public GetConsentPurposeListResponse() { }

        public GetConsentPurposeListResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// It has the same member type and layout as the list reply above. Because the wrapper names
    /// differ, the two replies cannot be swapped on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentPurposesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentPurposesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentPurpose[] Response;

        public GetConsentPurposesResponse() { }

        public GetConsentPurposesResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The body is one ConsentSource value wrapped under its operation name.
    /// </summary>
    [MessageContract(WrapperName = "GetConsentSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetConsentSourceResponse : SoWcfResponse
    {
        /// <summary>
        /// Same Order = 0 single-member layout as the other payload replies.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ConsentSource Response;

        public GetConsentSourceResponse() { }

        public GetConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response)
            : base(timeZone)
        {
            // Stores the value as given, which may be null.
            this.Response = response;
        }
    }
}
