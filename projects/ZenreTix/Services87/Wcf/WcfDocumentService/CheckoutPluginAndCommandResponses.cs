/*
 * Defines the WCF reply messages for a document service, with one message contract class per
 * operation and each class deriving from SoWcfResponse. Each class carries its result in a single
 * public field, Response, which WCF writes as the only body element inside a wrapper element named
 * after the class. Every wrapper element and body element uses the same XML namespace. The
 * two-argument constructor passes the time-zone header to the base class and then stores the
 * result, while the parameterless one leaves Response unset. The classes differ only in what
 * Response holds: bytes, a string, an info object, an array or a StringDictionary.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    /// <summary>
    /// IsWrapped = true makes WCF wrap the body in an element named by WrapperName. Changing
    /// WrapperName or WrapperNamespace changes the XML that callers must match, even if the class
    /// name stays the same.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubstituteMergeDocumentTemplateVariablesEx2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SubstituteMergeDocumentTemplateVariablesEx2Response : SoWcfResponse
    {

        /// <summary>
        /// Order = 0 and no other body member make Response the sole child of the wrapper. Its
        /// element name comes from the field name, so renaming the field changes the message. The
        /// byte array is written as base64 text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public byte[] Response;

        /// <summary>
        /// Implicitly calls the base parameterless constructor, so SoWcfResponse must keep one
        /// accessible; Response stays null until it is assigned.
        /// </summary>
        public SubstituteMergeDocumentTemplateVariablesEx2Response()
        {
        }

        /// <summary>
        /// The header goes to the base constructor first, so the base part is in place before
        /// Response is assigned.
        /// </summary>
        public SubstituteMergeDocumentTemplateVariablesEx2Response(SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
        {
            // Stores the caller's array reference, not a copy, so writes to that array through
            // other references show up here too.
            this.Response = response;
        }
    }

    /// <summary>
    /// Like every class in this file, the wrapper name equals the class name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentUrlResponse : SoWcfResponse
    {

        /// <summary>
        /// This is the same shape as the rename reply: one string body part at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetDocumentUrlResponse()
        {
        }

        /// <summary>
        /// Neither argument is checked here, so null values pass through unchanged.
        /// </summary>
        public GetDocumentUrlResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The delete, checkout, checkin, undo-checkout and execute-command replies share this shape,
    /// with a single ReturnInfo as the result.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeletePhysicalDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeletePhysicalDocumentResponse : SoWcfResponse
    {

        /// <summary>
        /// The fully qualified type name pins this member to the Services87 ReturnInfo, whatever
        /// else is in scope here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ReturnInfo Response;

        public DeletePhysicalDocumentResponse()
        {
        }

        /// <summary>
        /// The result object is stored by reference, with no copy or null check.
        /// </summary>
        public DeletePhysicalDocumentResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ReturnInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The rename reply returns a string, whereas the delete reply above returns a ReturnInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RenameDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RenameDocumentResponse : SoWcfResponse
    {

        /// <summary>
        /// This is a plain string body member at Order 0, in the shared namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public RenameDocumentResponse()
        {
        }

        public RenameDocumentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The checkout-state reply carries a CheckoutInfo rather than the ReturnInfo used by the
    /// checkout, checkin and undo replies that follow.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCheckoutStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCheckoutStateResponse : SoWcfResponse
    {

        /// <summary>
        /// This is the one body part of the checkout-state reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.CheckoutInfo Response;

        public GetCheckoutStateResponse()
        {
        }

        public GetCheckoutStateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.CheckoutInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// It matches DeletePhysicalDocumentResponse apart from the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckoutDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CheckoutDocumentResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ReturnInfo Response;

        public CheckoutDocumentResponse()
        {
        }

        public CheckoutDocumentResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ReturnInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// It matches CheckoutDocumentResponse apart from the wrapper name, so only the wrapper element
    /// tells the two replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckinDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CheckinDocumentResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ReturnInfo Response;

        public CheckinDocumentResponse()
        {
        }

        public CheckinDocumentResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ReturnInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// It has the same ReturnInfo shape as the checkout and checkin replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UndoCheckoutDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UndoCheckoutDocumentResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ReturnInfo Response;

        public UndoCheckoutDocumentResponse()
        {
        }

        public UndoCheckoutDocumentResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ReturnInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The version list comes back as an array, so the caller can receive a null field or an empty
    /// array, and these are different values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetVersionListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetVersionListResponse : SoWcfResponse
    {

        /// <summary>
        /// Each VersionInfo is serialized as an item inside the Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.VersionInfo[] Response;

        public GetVersionListResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as given; a null argument leaves Response null.
        /// </summary>
        public GetVersionListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.VersionInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The plugin-list, plugin-capabilities and document-properties replies all carry a
    /// StringDictionary and differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPluginListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPluginListResponse : SoWcfResponse
    {

        /// <summary>
        /// This is a single StringDictionary body part at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public StringDictionary Response;

        public GetPluginListResponse()
        {
        }

        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// The result type is the same as GetPluginListResponse; only the wrapper element differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPluginCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse()
        {
        }

        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This is the third StringDictionary reply, wrapped as GetDocumentPropertiesResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentPropertiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentPropertiesResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public StringDictionary Response;

        public GetDocumentPropertiesResponse()
        {
        }

        public GetDocumentPropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The available commands come back as an array of CommandInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDocumentCommandsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDocumentCommandsResponse : SoWcfResponse
    {

        /// <summary>
        /// The array reference is serialized as assigned, whether it is null, empty or filled.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.CommandInfo[] Response;

        public GetDocumentCommandsResponse()
        {
        }

        public GetDocumentCommandsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.CommandInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Executing a command returns a ReturnInfo, the same type as the checkout-family replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ExecuteDocumentCommandResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ExecuteDocumentCommandResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ReturnInfo Response;

        public ExecuteDocumentCommandResponse()
        {
        }

        public ExecuteDocumentCommandResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.ReturnInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// This reply carries a whole DocumentEntity object rather than a status or a string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultDocumentEntityFromSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultDocumentEntityFromSuggestionResponse : SoWcfResponse
    {

        /// <summary>
        /// The fully qualified name fixes which DocumentEntity type is serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.DocumentEntity Response;

        public CreateDefaultDocumentEntityFromSuggestionResponse()
        {
        }

        public CreateDefaultDocumentEntityFromSuggestionResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.DocumentEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Saving a template stream returns a TemplateInfo.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {

        /// <summary>
        /// This is the last body member in the file and follows the same Order 0 and namespace
        /// rules.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse()
        {
        }

        /// <summary>
        /// Like the other constructors, it passes timeZone to the base and stores the result
        /// without any checks.
        /// </summary>
        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, ZenreTix.Services87.TemplateInfo response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
