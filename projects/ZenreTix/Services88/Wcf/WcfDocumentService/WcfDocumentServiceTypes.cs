/*
 * Defines the reply messages for a document service exposed over WCF, one class per operation:
 * checkout and check-in, plugin and command queries, template and stream saving, validation,
 * length and document listings. Each class is a wrapped message contract that derives from
 * SoWcfResponse and carries a single body member named Response holding the operation's result.
 * Its two-argument constructor hands a time-zone header to the base class and stores the result.
 * Every wrapper and body member uses the same XML namespace string, so the wire format depends on
 * that string staying identical in every class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDocumentService {
    /// <summary>
    /// With IsWrapped set, WCF places the body members inside one element named by WrapperName in
    /// WrapperNamespace, so renaming either changes the XML a client must read.
    /// </summary>
    [MessageContract(WrapperName="CheckoutDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CheckoutDocumentResponse : SoWcfResponse
    {

        /// <summary>
        /// Order=0 puts Response first inside the wrapper, and as the only body member it forms the
        /// whole payload.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReturnInfo Response;

        /// <summary>
        /// This constructor implicitly calls the base class's parameterless constructor, not the
        /// time-zone overload, and leaves Response null.
        /// </summary>
        public CheckoutDocumentResponse()
        {
        }

        /// <summary>
        /// The time zone reaches the base constructor before this body runs, and the ReturnInfo
        /// reference is then stored as given, null included.
        /// </summary>
        public CheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The check-in reply has the same shape as the checkout reply; only the wrapper element name
    /// tells the two apart on the wire.
    /// </summary>
    [MessageContract(WrapperName="CheckinDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CheckinDocumentResponse : SoWcfResponse
    {

        /// <summary>
        /// The namespace here must match the wrapper namespace above for the element to resolve
        /// under the same prefix as its siblings.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReturnInfo Response;

        public CheckinDocumentResponse()
        {
        }

        public CheckinDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Undo-checkout follows the same single ReturnInfo pattern, so code that reads Response from
    /// either reply can treat them alike.
    /// </summary>
    [MessageContract(WrapperName="UndoCheckoutDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UndoCheckoutDocumentResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReturnInfo Response;

        public UndoCheckoutDocumentResponse()
        {
        }

        public UndoCheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetVersionListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetVersionListResponse : SoWcfResponse
    {

        /// <summary>
        /// An array body member lets the result hold any number of VersionInfo items, and a null
        /// array and an empty one are distinct values.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public VersionInfo[] Response;

        public GetVersionListResponse()
        {
        }

        public GetVersionListResponse(SoTimeZoneHeader timeZone, VersionInfo[] response) :
                base(timeZone)
        {
            // Assigning an array stores the caller's reference without copying, so changes made to
            // that array before the reply is serialized appear in it.
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetPluginListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPluginListResponse : SoWcfResponse
    {

        /// <summary>
        /// The plugin list is returned as a StringDictionary rather than an array, so it needs no
        /// element ordering of its own beyond what that type defines.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;

        public GetPluginListResponse()
        {
        }

        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Plugin capabilities use the same StringDictionary body as the plugin list; the wrapper name
    /// is the only difference between the two replies.
    /// </summary>
    [MessageContract(WrapperName="GetPluginCapabilitiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse()
        {
        }

        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetDocumentPropertiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDocumentPropertiesResponse : SoWcfResponse
    {

        /// <summary>
        /// Document properties come back in the same StringDictionary form, so a reader that
        /// handles one of these replies can handle the other two.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;

        public GetDocumentPropertiesResponse()
        {
        }

        public GetDocumentPropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetDocumentCommandsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDocumentCommandsResponse : SoWcfResponse
    {

        /// <summary>
        /// CommandInfo[] carries the commands a document offers, and each entry is serialized in
        /// array order.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public CommandInfo[] Response;

        public GetDocumentCommandsResponse()
        {
        }

        public GetDocumentCommandsResponse(SoTimeZoneHeader timeZone, CommandInfo[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="ExecuteDocumentCommandResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ExecuteDocumentCommandResponse : SoWcfResponse
    {

        /// <summary>
        /// The execute-command reply goes back to a single ReturnInfo, matching the checkout and
        /// check-in replies rather than the list replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ReturnInfo Response;

        public ExecuteDocumentCommandResponse()
        {
        }

        public ExecuteDocumentCommandResponse(SoTimeZoneHeader timeZone, ReturnInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="CreateDefaultDocumentEntityFromSuggestionResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultDocumentEntityFromSuggestionResponse : SoWcfResponse
    {

        /// <summary>
        /// Response holds one DocumentEntity; the parameterless constructor leaves it null, so
        /// readers must allow for a missing entity.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public DocumentEntity Response;

        public CreateDefaultDocumentEntityFromSuggestionResponse()
        {
        }

        public CreateDefaultDocumentEntityFromSuggestionResponse(SoTimeZoneHeader timeZone, DocumentEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="SaveDocumentTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {

        /// <summary>
        /// The template save reply carries a TemplateInfo instead of a ReturnInfo, so its callers
        /// read a different result type from the other save-like replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse()
        {
        }

        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, TemplateInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="SetDocumentStreamFromIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDocumentStreamFromIdResponse : SoWcfResponse
    {

        /// <summary>
        /// This reply carries a DocumentEntity, the same type as the default-entity reply above.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public DocumentEntity Response;

        public SetDocumentStreamFromIdResponse()
        {
        }

        public SetDocumentStreamFromIdResponse(SoTimeZoneHeader timeZone, DocumentEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="SavePrivacyReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SavePrivacyReportResponse : SoWcfResponse
    {

        /// <summary>
        /// Response is an int here, a value type, so it can never be null in this class.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;

        /// <summary>
        /// Built this way the reply holds 0 in Response, which cannot be told apart from a real
        /// result of 0.
        /// </summary>
        public SavePrivacyReportResponse()
        {
        }

        public SavePrivacyReportResponse(SoTimeZoneHeader timeZone, int response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="ValidateDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class ValidateDocumentEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Validation results use the same StringDictionary body as the plugin and property
        /// replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public StringDictionary Response;

        public ValidateDocumentEntityResponse()
        {
        }

        public ValidateDocumentEntityResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetDocumentLengthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDocumentLengthResponse : SoWcfResponse
    {

        /// <summary>
        /// A long lets the reported length exceed the int range; for example 3,000,000,000 fits
        /// here but not in an int.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public long Response;

        /// <summary>
        /// As with the int reply, the default constructor leaves Response at 0, the same value an
        /// empty document would report.
        /// </summary>
        public GetDocumentLengthResponse()
        {
        }

        public GetDocumentLengthResponse(SoTimeZoneHeader timeZone, long response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetDocumentListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDocumentListResponse : SoWcfResponse
    {

        /// <summary>
        /// Document[] is shared by this reply and the three that follow, so a change to Document
        /// affects all four listings at once.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Document[] Response;

        public GetDocumentListResponse()
        {
        }

        public GetDocumentListResponse(SoTimeZoneHeader timeZone, Document[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetAppointmentDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppointmentDocumentsResponse : SoWcfResponse
    {

        /// <summary>
        /// The appointment listing differs from the general document list only in its wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Document[] Response;

        public GetAppointmentDocumentsResponse()
        {
        }

        public GetAppointmentDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetSaleDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSaleDocumentsResponse : SoWcfResponse
    {

        /// <summary>
        /// The sale listing keeps the same Document[] body and Order=0 placement as the other
        /// listings.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Document[] Response;

        public GetSaleDocumentsResponse()
        {
        }

        public GetSaleDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName="GetPersonDocumentsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonDocumentsResponse : SoWcfResponse
    {

        /// <summary>
        /// The person listing closes the set; like its siblings it stores whatever array reference
        /// it is given, null or empty included.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public Document[] Response;

        public GetPersonDocumentsResponse()
        {
        }

        public GetPersonDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
