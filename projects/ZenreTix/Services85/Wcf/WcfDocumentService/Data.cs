/*
 * Defines the request messages for a set of document operations exposed over WCF. Each class is a
 * wrapped message contract: its body fields are written inside an element named after the
 * operation, while the credentials and time zone values are passed through the constructor to the
 * shared authenticated base request. Every class follows one pattern: a parameterless constructor,
 * a constructor that takes only the two header values, and, where the message has body fields, a
 * constructor that also fills every field in body order. Fields left unset keep their C# defaults,
 * which are zero for integer ids and null for strings and arrays.
 */
namespace ZenreTix.Services85.Wcf.WcfDocumentService
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using ZenreTix.Services;
    using ZenreTix.Services85.Wcf;
    [System.ServiceModel.MessageContract(WrapperName = "RenameDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class RenameDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes where each body element sits inside the RenameDocument wrapper. With Order 0
        /// and 1, DocumentId is written before NewFilename. Changing an Order value changes the
        /// wire layout that client and service must agree on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// Both body members use the wrapper's namespace. Changing Namespace on just one member
        /// would put its element in a different XML namespace from its sibling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public System.String NewFilename;

        /// <summary>
        /// Passes nothing to the base request and leaves DocumentId at 0 and NewFilename null. The
        /// fields keep those defaults unless they are assigned afterwards.
        /// </summary>
        public RenameDocumentRequest()
        {
        }

        /// <summary>
        /// Hands both header values to the base request but leaves the body fields at their
        /// defaults, for callers that assign DocumentId and NewFilename separately.
        /// </summary>
        public RenameDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The body arguments come in the same sequence as their Order values, so the parameter
        /// list mirrors the serialized element order.
        /// </summary>
        public RenameDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, System.String newFilename)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.NewFilename = newFilename;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetCheckoutState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetCheckoutStateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so the GetCheckoutState wrapper holds a single id element.
        /// A request built without the full constructor sends 0 here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        public GetCheckoutStateRequest()
        {
        }

        public GetCheckoutStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Same shape as the RenameDocument full constructor, minus the filename. The headers go to
        /// the base, and the one id goes to the body.
        /// </summary>
        public GetCheckoutStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CheckoutDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CheckoutDocumentRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// AllowedReturnTypes follows DocumentId because of Order 1. Nothing in this class checks
        /// or interprets its entries, so their meaning lies with whatever handles the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] AllowedReturnTypes;

        public CheckoutDocumentRequest()
        {
        }

        public CheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, string[] allowedReturnTypes)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            // The caller's array reference is stored rather than a copy. Editing that array before
            // the request is serialized changes what gets sent.
            this.AllowedReturnTypes = allowedReturnTypes;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CheckinDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CheckinDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0 to 3 lay the CheckinDocument body out as DocumentId, AllowedReturnTypes,
        /// VersionDescription, VersionExtraFields. A new member needs an Order value that keeps the
        /// intended position in this sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] AllowedReturnTypes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public System.String VersionDescription;

        /// <summary>
        /// VersionExtraFields is a plain string array. The contract gives its entries no structure,
        /// and an unset request leaves it null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string[] VersionExtraFields;

        public CheckinDocumentRequest()
        {
        }

        public CheckinDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Six arguments: the two header values go to the base, and the other four map one to one
        /// onto the body fields in Order sequence.
        /// </summary>
        public CheckinDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, string[] allowedReturnTypes, System.String versionDescription, string[] versionExtraFields)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
            this.VersionDescription = versionDescription;
            this.VersionExtraFields = versionExtraFields;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "UndoCheckoutDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class UndoCheckoutDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This body has the same shape as CheckoutDocumentRequest, a document id followed by
        /// allowed return types. Only the UndoCheckoutDocument wrapper name tells the two messages
        /// apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] AllowedReturnTypes;

        public UndoCheckoutDocumentRequest()
        {
        }

        public UndoCheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public UndoCheckoutDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, string[] allowedReturnTypes)
            : base(soCredentials, timeZone)
        {
            // Both assignments store the arguments as given. A null array stays null, and the
            // array is not copied.
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetVersionList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetVersionListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the single element inside the GetVersionList wrapper, serialized as an integer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        public GetVersionListRequest()
        {
        }

        public GetVersionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetVersionListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPluginList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPluginListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body members, the GetPluginList wrapper element is sent empty. Only what the
        /// base request carries accompanies it.
        /// </summary>
        public GetPluginListRequest()
        {
        }

        /// <summary>
        /// There is no third constructor because this message has no body fields to fill.
        /// </summary>
        public GetPluginListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPluginCapabilities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPluginCapabilitiesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// PluginId is an Int32, like the document ids elsewhere. A request made with either short
        /// constructor therefore sends 0 for it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 PluginId;

        public GetPluginCapabilitiesRequest()
        {
        }

        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPluginCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 pluginId)
            : base(soCredentials, timeZone)
        {
            this.PluginId = pluginId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentProperties", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDocumentPropertiesRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// RequestedProperties follows the document id as a string array. It stays null after the
        /// parameterless or header-only constructor until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] RequestedProperties;

        public GetDocumentPropertiesRequest()
        {
        }

        public GetDocumentPropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The caller's property-name array is kept by reference, so the body reflects any later
        /// change to its contents.
        /// </summary>
        public GetDocumentPropertiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, string[] requestedProperties)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.RequestedProperties = requestedProperties;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentCommands", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDocumentCommandsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// This is the same two-member layout as the checkout messages, wrapped as
        /// GetDocumentCommands.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string[] AllowedReturnTypes;

        public GetDocumentCommandsRequest()
        {
        }

        public GetDocumentCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDocumentCommandsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, string[] allowedReturnTypes)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.AllowedReturnTypes = allowedReturnTypes;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ExecuteDocumentCommand", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class ExecuteDocumentCommandRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// VersionId is a string while DocumentId is an Int32, so the two ids are serialized with
        /// different XML types. Order 1 places VersionId directly after DocumentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public System.String VersionId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string[] AllowedReturnTypes;

        /// <summary>
        /// Command sits at Order 3, after AllowedReturnTypes. The full constructor's parameters
        /// follow the same sequence: documentId, versionId, allowedReturnTypes, command,
        /// additionalData.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public System.String Command;

        /// <summary>
        /// AdditionalData is the last element of the ExecuteDocumentCommand body, a string array
        /// with no structure defined by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string[] AdditionalData;

        public ExecuteDocumentCommandRequest()
        {
        }

        public ExecuteDocumentCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both array arguments are stored by reference. The string arguments are assigned as
        /// given, including null.
        /// </summary>
        public ExecuteDocumentCommandRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, System.String versionId, string[] allowedReturnTypes, System.String command, string[] additionalData)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            this.VersionId = versionId;
            this.AllowedReturnTypes = allowedReturnTypes;
            this.Command = command;
            this.AdditionalData = additionalData;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultDocumentEntityFromSuggestion", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultDocumentEntityFromSuggestionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the member name, so this body carries SuggestedDocumentId
        /// rather than the DocumentId used by the other requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 SuggestedDocumentId;

        public CreateDefaultDocumentEntityFromSuggestionRequest()
        {
        }

        public CreateDefaultDocumentEntityFromSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CreateDefaultDocumentEntityFromSuggestionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 suggestedDocumentId)
            : base(soCredentials, timeZone)
        {
            this.SuggestedDocumentId = suggestedDocumentId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SaveDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentTemplateId;

        /// <summary>
        /// Content carries the whole template as an in-memory byte array rather than a stream. With
        /// the default text encoding it is written as base64, which grows it by about a third:
        /// 3,000 bytes become 4,000 characters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Content;

        /// <summary>
        /// LanguageCode sits between Content and PluginId at Order 2. It is null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public System.String LanguageCode;

        /// <summary>
        /// PluginId is the final element at Order 3, after the template bytes and language code.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public System.Int32 PluginId;

        public SaveDocumentTemplateStreamRequest()
        {
        }

        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The byte array is stored by reference. Modifying its contents before the request is
        /// serialized changes the template that is sent.
        /// </summary>
        public SaveDocumentTemplateStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentTemplateId, byte[] content, System.String languageCode, System.Int32 pluginId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
            this.Content = content;
            this.LanguageCode = languageCode;
            this.PluginId = pluginId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SetDocumentStreamFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetDocumentStreamFromIdRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        /// <summary>
        /// This member holds the content as a byte array, so the whole payload sits in the message.
        /// With the default text encoding it is written as base64 after DocumentId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Stream;

        public SetDocumentStreamFromIdRequest()
        {
        }

        public SetDocumentStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetDocumentStreamFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId, byte[] stream)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
            // The array is assigned without copying, so the caller and the request share the same
            // bytes.
            this.Stream = stream;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetDocumentListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An array of ids, so one request can name several documents. Empty arrays, null and
        /// duplicate ids are all passed through as given, since nothing here checks them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] DocumentIds;

        public GetDocumentListRequest()
        {
        }

        public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentIds)
            : base(soCredentials, timeZone)
        {
            // The id array is stored by reference, like the other array fields in these requests.
            this.DocumentIds = documentIds;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetAppointmentDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetAppointmentDocumentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the one body element of the GetAppointmentDocuments wrapper, an integer that is
        /// 0 when left unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 AppointmentId;

        public GetAppointmentDocumentsRequest()
        {
        }

        public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 appointmentId)
            : base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetSaleDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSaleDocumentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-field layout as GetAppointmentDocumentsRequest, with the element named
        /// SaleId inside a GetSaleDocuments wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 SaleId;

        public GetSaleDocumentsRequest()
        {
        }

        public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 saleId)
            : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPersonDocuments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPersonDocumentsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same single-field layout again, with the element named PersonId inside a
        /// GetPersonDocuments wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 PersonId;

        public GetPersonDocumentsRequest()
        {
        }

        public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPublishedDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This body is identical to GetVersionListRequest's lone DocumentId. Only the
        /// GetPublishedDocument wrapper name distinguishes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public System.Int32 DocumentId;

        public GetPublishedDocumentRequest()
        {
        }

        public GetPublishedDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the header values to the base and stores the id. This is the only way here to set
        /// DocumentId at construction.
        /// </summary>
        public GetPublishedDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 documentId)
            : base(soCredentials, timeZone)
        {
            this.DocumentId = documentId;
        }
    }
}
