/*
 * Defines the reply messages of a quote-related WCF service as message contracts. Each class wraps
 * one payload field in an element named by its WrapperName, inside one shared namespace. Each
 * class derives from SoWcfResponse, whose constructor receives the time-zone header passed in. A
 * service method builds a reply through the two-argument constructor, while WCF uses the
 * parameterless one when a client reads the message back. The classes share no state and need no
 * call order; they differ only in wrapper name and payload type.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    /// <summary>
    /// With IsWrapped set, the body sits inside an element with this WrapperName and
    /// WrapperNamespace, and clients match replies on both strings. Renaming the class leaves the
    /// wire name unchanged, but editing either string breaks clients built against the old
    /// contract.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveQuoteLineConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLineConfigurationResponse : SoWcfResponse
    {
        /// <summary>
        /// No Name is given, so the element takes the field name "Response". Renaming the field
        /// therefore changes the wire format. Order 0 places it first among body members, and it is
        /// the only one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteLineConfiguration Response;

        /// <summary>
        /// WCF's message contract handling creates the object through this constructor when it
        /// reads a reply, then fills the field. Until then Response stays null.
        /// </summary>
        public SaveQuoteLineConfigurationResponse()
        {
        }

        /// <summary>
        /// The header goes to the base constructor before the body field is set; what is done with
        /// it is decided in SoWcfResponse.
        /// </summary>
        public SaveQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response) : base(timeZone)
        {
            // The payload is stored by reference, so changes the caller makes to that object
            // before the reply is serialized appear in the message.
            this.Response = response;
        }
    }

    /// <summary>
    /// The plural counterpart of the class above carries an array of the same
    /// QuoteLineConfiguration type. Code that changes that type changes both replies at once.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteLineConfiguration[] Response;

        public SaveQuoteLineConfigurationsResponse()
        {
        }

        /// <summary>
        /// The array is stored as given, not copied. A null array and an empty array both pass
        /// through unchanged, so the calling service decides which one the client receives.
        /// </summary>
        public SaveQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The list reply uses QuoteListItem elements, while GetQuoteVersionsResponse further down
    /// returns full QuoteVersion objects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteListItem[] Response;

        public GetQuoteListResponse()
        {
        }

        /// <summary>
        /// As with the other array replies, the element order in the message follows the order of
        /// the array passed here.
        /// </summary>
        public GetQuoteListResponse(SoTimeZoneHeader timeZone, QuoteListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// ValidateQuoteVersionResponse and UpdateQuoteVersionPricesResponse both carry a
    /// QuoteVersionValidated body, so only their wrapper names tell the two replies apart on the
    /// wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersionValidated Response;

        public ValidateQuoteVersionResponse()
        {
        }

        /// <summary>
        /// No check is made on the payload; a null value is kept and serialized as an absent or nil
        /// body element, depending on the serializer in use.
        /// </summary>
        public ValidateQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The CreateAndSave, Get and Save version replies each carry a single QuoteVersion. A change
    /// to that type alters all three message bodies together.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateAndSaveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateAndSaveQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersion Response;

        public CreateAndSaveQuoteVersionResponse()
        {
        }

        public CreateAndSaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The layout is identical to CreateAndSaveQuoteVersionResponse; only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersion Response;

        public GetQuoteVersionResponse()
        {
        }

        public GetQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the array form of the QuoteVersion reply, wrapped under its own plural name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteVersionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersion[] Response;

        public GetQuoteVersionsResponse()
        {
        }

        public GetQuoteVersionsResponse(SoTimeZoneHeader timeZone, QuoteVersion[] response) : base(timeZone)
        {
            // The caller's array reference is kept, so later writes into that array before sending
            // also show in the reply.
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the other quote-version replies, this one carries a PluginUrlResponse body instead of
    /// a QuoteVersion.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SendQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.PluginUrlResponse Response;

        public SendQuoteVersionResponse()
        {
        }

        public SendQuoteVersionResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body type is shared with GetQuoteVersionResponse and CreateAndSaveQuoteVersionResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersion Response;

        public SaveQuoteVersionResponse()
        {
        }

        public SaveQuoteVersionResponse(SoTimeZoneHeader timeZone, QuoteVersion response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The Approve and Reject replies share the ApproveRejectResponse body type, so the wrapper
    /// name is what distinguishes them in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ApproveQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ApproveQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.ApproveRejectResponse Response;

        public ApproveQuoteVersionResponse()
        {
        }

        public ApproveQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Apart from the wrapper name, this reply is laid out exactly like
    /// ApproveQuoteVersionResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RejectQuoteVersionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RejectQuoteVersionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.ApproveRejectResponse Response;

        public RejectQuoteVersionResponse()
        {
        }

        public RejectQuoteVersionResponse(SoTimeZoneHeader timeZone, ApproveRejectResponse response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is one QuotePublishDocuments object, not an array. Any number of documents must
    /// therefore be carried inside that type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GenerateQuoteDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateQuoteDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuotePublishDocuments Response;

        public GenerateQuoteDocumentsResponse()
        {
        }

        public GenerateQuoteDocumentsResponse(SoTimeZoneHeader timeZone, QuotePublishDocuments response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a plain string rather than a Services88 type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetOrderConfirmationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrderConfirmationResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GetOrderConfirmationResponse()
        {
        }

        /// <summary>
        /// A null string passed here stays null in the reply, and an empty string is sent as an
        /// empty element.
        /// </summary>
        public GetOrderConfirmationResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body type is QuoteVersionWorkflowState. The related reply near the end of the file uses
    /// QuoteVersionButtonState instead.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteVersionWorkflowStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowStateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersionWorkflowState Response;

        public GetQuoteVersionWorkflowStateResponse()
        {
        }

        public GetQuoteVersionWorkflowStateResponse(SoTimeZoneHeader timeZone, QuoteVersionWorkflowState response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body type is the same QuoteVersionValidated used by ValidateQuoteVersionResponse, so
    /// both replies change together if that type changes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateQuoteVersionPricesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateQuoteVersionPricesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersionValidated Response;

        public UpdateQuoteVersionPricesResponse()
        {
        }

        public UpdateQuoteVersionPricesResponse(SoTimeZoneHeader timeZone, QuoteVersionValidated response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a single bool value type. It is never null, unlike the reference payloads in the
    /// other classes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveQuoteVersionNumberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteVersionNumberResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        /// <summary>
        /// With this constructor Response keeps the bool default of false until WCF sets it. A
        /// default-built reply therefore reads the same as an explicit false result.
        /// </summary>
        public SaveQuoteVersionNumberResponse()
        {
        }

        public SaveQuoteVersionNumberResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            // The value is copied into the field, since bool is a value type; later changes to the
            // caller's variable do not affect the reply.
            Response = response;
        }
    }

    /// <summary>
    /// Clients match this reply by its wrapper name. Renaming the body type QuoteVersionButtonState
    /// leaves that name as it is, but its serialized shape still depends on that type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteVersionWorkflowImageStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteVersionWorkflowImageStateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ZenreTix.Services88.QuoteVersionButtonState Response;

        public GetQuoteVersionWorkflowImageStateResponse()
        {
        }

        /// <summary>
        /// Like every other two-argument constructor here, this one hands the header to
        /// SoWcfResponse and then stores the payload unchanged.
        /// </summary>
        public GetQuoteVersionWorkflowImageStateResponse(SoTimeZoneHeader timeZone, QuoteVersionButtonState response) : base(timeZone)
        {
            Response = response;
        }
    }
}
