/*
 * Defines the reply messages of a WCF document service, one message contract class per operation,
 * each wrapping a single Response body member in an element named after that reply. Every class
 * derives from SoWcfResponse and has two constructors. The empty one leaves Response null. The
 * other hands a time zone header to the base class and then stores the payload. No class checks,
 * copies or transforms its payload, so the stored reference is what gets serialized. Payloads are
 * a string, single info objects, object arrays or string dictionaries.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
    /// <summary>
    /// IsWrapped = true puts the body members inside an element named RenameDocumentResponse in the
    /// given namespace. Changing the wrapper name or namespace changes the XML that callers must
    /// match.
    /// </summary>
    [MessageContractAttribute(WrapperName = "RenameDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RenameDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// The member namespace is the same as the wrapper namespace, so the child element is
        /// qualified the same way. Order = 0 has no effect while this is the only body member; if
        /// another member is added, members are emitted in Order sequence.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        /// <summary>
        /// Sets nothing here: Response stays null and the base class's parameterless constructor
        /// runs with no time zone header.
        /// </summary>
        public RenameDocumentResponse()
        {
        }
        /// <summary>
        /// The base constructor receives timeZone before Response is assigned. A null response is
        /// stored as given, since no check is made.
        /// </summary>
        public RenameDocumentResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Unlike the checkout, checkin and undo replies below, which carry a ReturnInfo, this reply
    /// carries a CheckoutInfo describing the checkout state.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetCheckoutStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetCheckoutStateResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CheckoutInfo Response;

        public GetCheckoutStateResponse()
        {
        }
        /// <summary>
        /// Stores the CheckoutInfo reference as passed; null is accepted.
        /// </summary>
        public GetCheckoutStateResponse(SoTimeZoneHeader timeZone, CheckoutInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same payload type as the checkin, undo and execute-command replies, so only WrapperName
    /// tells these messages apart on the wire.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CheckoutDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CheckoutDocumentResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReturnInfo Response;

        public CheckoutDocumentResponse()
        {
        }
        /// <summary>
        /// Forwards timeZone to SoWcfResponse, then keeps the ReturnInfo reference unchanged.
        /// </summary>
        public CheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Shares its shape with CheckoutDocumentResponse; only the wrapper element name differs.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CheckinDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CheckinDocumentResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReturnInfo Response;

        public CheckinDocumentResponse()
        {
        }
        /// <summary>
        /// The ReturnInfo is stored without inspection, whether it reports success or not.
        /// </summary>
        public CheckinDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A third ReturnInfo reply; keep its WrapperName distinct from the checkout and checkin
    /// replies, or the messages become indistinguishable.
    /// </summary>
    [MessageContractAttribute(WrapperName = "UndoCheckoutDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UndoCheckoutDocumentResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReturnInfo Response;

        public UndoCheckoutDocumentResponse()
        {
        }
        public UndoCheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The payload is an array of VersionInfo entries.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetVersionListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetVersionListResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public VersionInfo[] Response;

        public GetVersionListResponse()
        {
        }
        /// <summary>
        /// Assigns the array reference, not a copy, so changes the caller makes to the array before
        /// serialization appear in the reply. An empty array and null are both stored as given.
        /// </summary>
        public GetVersionListResponse(SoTimeZoneHeader timeZone, VersionInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a StringDictionary, the same payload type as the capabilities and
    /// document-properties replies; the element name is the only difference.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetPluginListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginListResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StringDictionary Response;

        public GetPluginListResponse()
        {
        }
        /// <summary>
        /// Stores the dictionary reference; entries are not copied or validated.
        /// </summary>
        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same StringDictionary payload as the plugin list reply.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetPluginCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse()
        {
        }
        /// <summary>
        /// Forwards timeZone, then keeps the dictionary as passed, including null.
        /// </summary>
        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// A third StringDictionary reply, for document properties.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentPropertiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentPropertiesResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public StringDictionary Response;

        public GetDocumentPropertiesResponse()
        {
        }
        /// <summary>
        /// The dictionary is stored by reference, so later edits by the caller are visible here.
        /// </summary>
        public GetDocumentPropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries an array of CommandInfo entries.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentCommandsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentCommandsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public CommandInfo[] Response;

        public GetDocumentCommandsResponse()
        {
        }
        /// <summary>
        /// Keeps the CommandInfo array reference as given; empty and null arrays are not told apart
        /// here.
        /// </summary>
        public GetDocumentCommandsResponse(SoTimeZoneHeader timeZone, CommandInfo[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns a ReturnInfo, the same payload type as the checkout-related replies.
    /// </summary>
    [MessageContractAttribute(WrapperName = "ExecuteDocumentCommandResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ExecuteDocumentCommandResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReturnInfo Response;

        public ExecuteDocumentCommandResponse()
        {
        }
        /// <summary>
        /// Stores the ReturnInfo without inspecting it.
        /// </summary>
        public ExecuteDocumentCommandResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single DocumentEntity, as SetDocumentStreamFromIdResponse does.
    /// </summary>
    [MessageContractAttribute(WrapperName = "CreateDefaultDocumentEntityFromSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultDocumentEntityFromSuggestionResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public CreateDefaultDocumentEntityFromSuggestionResponse()
        {
        }
        /// <summary>
        /// Forwards timeZone, then assigns the DocumentEntity reference unchanged.
        /// </summary>
        public CreateDefaultDocumentEntityFromSuggestionResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The only reply in this set whose payload is a TemplateInfo.
    /// </summary>
    [MessageContractAttribute(WrapperName = "SaveDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse()
        {
        }
        /// <summary>
        /// Stores the TemplateInfo as passed; null is accepted.
        /// </summary>
        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, TemplateInfo response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same DocumentEntity payload as the default-entity reply above; WrapperName separates them.
    /// </summary>
    [MessageContractAttribute(WrapperName = "SetDocumentStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetDocumentStreamFromIdResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public DocumentEntity Response;

        public SetDocumentStreamFromIdResponse()
        {
        }
        /// <summary>
        /// Keeps the DocumentEntity reference without copying it.
        /// </summary>
        public SetDocumentStreamFromIdResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The first of four replies whose payload is a Document array; the appointment, sale and
    /// person replies share this shape.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetDocumentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetDocumentListResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Document[] Response;

        public GetDocumentListResponse()
        {
        }
        /// <summary>
        /// Assigns the array reference directly, so the caller should not modify the array after
        /// handing it over.
        /// </summary>
        public GetDocumentListResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same Document array payload as GetDocumentListResponse, under its own wrapper element name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetAppointmentDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppointmentDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Document[] Response;

        public GetAppointmentDocumentsResponse()
        {
        }
        /// <summary>
        /// Forwards timeZone, then stores the array as given, whether empty or null.
        /// </summary>
        public GetAppointmentDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another Document array reply, distinguished only by WrapperName.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetSaleDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetSaleDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Document[] Response;

        public GetSaleDocumentsResponse()
        {
        }
        /// <summary>
        /// The array is stored by reference, with no check on its length or contents.
        /// </summary>
        public GetSaleDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The last Document array reply; like the other three, it differs only in its wrapper element
    /// name.
    /// </summary>
    [MessageContractAttribute(WrapperName = "GetPersonDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetPersonDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Document[] Response;

        public GetPersonDocumentsResponse()
        {
        }
        /// <summary>
        /// Passes timeZone to SoWcfResponse first, then assigns Response; a null or empty array is
        /// stored unchanged.
        /// </summary>
        public GetPersonDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
