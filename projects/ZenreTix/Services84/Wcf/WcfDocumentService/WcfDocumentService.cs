/*
 * Defines the reply envelopes for document operations, one class per operation, each a WCF message
 * contract that carries a single result value. Each class derives from SoWcfResponse and hands the
 * time zone header to the base constructor, then keeps the result in a public Response field. WCF
 * serializes that field as the only body member. Because IsWrapped is true, the member is written
 * inside an element named by WrapperName in the shared service namespace, so the wrapper name is
 * what identifies each reply on the wire. Each class also has a parameterless constructor, used
 * when a message is read, and a two-argument constructor for code that builds a filled reply.
 */
namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    /// <summary>
    /// The wrapper name and namespace are part of the wire format. Renaming either changes the
    /// element clients look for when reading the checkin reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CheckinDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CheckinDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first and only body member inside the wrapper. Any added member
        /// would need its own Order value to fix its position in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReturnInfo Response;

        /// <summary>
        /// WCF creates message contract objects through a parameterless constructor before filling
        /// Response from the incoming body. Deserialization fails without it.
        /// </summary>
        public CheckinDocumentResponse()
        {
        }


        /// <summary>
        /// The time zone goes to the SoWcfResponse base and only the result is kept here. The
        /// response is stored as given, with no null check.
        /// </summary>
        public CheckinDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as the checkin reply: one ReturnInfo result, wrapped under its own element name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "UndoCheckoutDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UndoCheckoutDocumentResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReturnInfo Response;

        public UndoCheckoutDocumentResponse()
        {
        }


        /// <summary>
        /// As with the checkin reply, the base receives the time zone and this class stores only
        /// the result.
        /// </summary>
        public UndoCheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetVersionListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetVersionListResponse : SoWcfResponse
    {
        /// <summary>
        /// The body is an array. A null array and an empty array are different values, and this
        /// class passes either through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public VersionInfo[] Response;

        public GetVersionListResponse()
        {
        }


        public GetVersionListResponse(SoTimeZoneHeader timeZone, VersionInfo[] response) : base(timeZone)
        {
            // The array reference is stored as it is, so the reply shares its elements with the
            // caller's array.
            Response = response;
        }
    }

    /// <summary>
    /// The plugin list travels as a StringDictionary rather than a typed array. Its entries are
    /// whatever string keys and values the caller supplies.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetPluginListResponse()
        {
        }


        public GetPluginListResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This reply has the same StringDictionary body as the plugin list reply and the same
    /// namespace. On the wire, only the wrapper name tells them apart.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPluginCapabilitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPluginCapabilitiesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetPluginCapabilitiesResponse()
        {
        }


        public GetPluginCapabilitiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document properties also travel as a StringDictionary. Three replies in this file therefore
    /// share that body type and differ only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentPropertiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentPropertiesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetDocumentPropertiesResponse()
        {
        }


        public GetDocumentPropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries an array of CommandInfo. As with the other array replies, null and empty pass
    /// through unchanged.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentCommandsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentCommandsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CommandInfo[] Response;

        public GetDocumentCommandsResponse()
        {
        }


        public GetDocumentCommandsResponse(SoTimeZoneHeader timeZone, CommandInfo[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the checkin and undo checkout replies, this one carries a ReturnInfo. Only the wrapper
    /// element distinguishes the three.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "ExecuteDocumentCommandResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ExecuteDocumentCommandResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReturnInfo Response;

        public ExecuteDocumentCommandResponse()
        {
        }


        public ExecuteDocumentCommandResponse(SoTimeZoneHeader timeZone, ReturnInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single DocumentEntity, the same body type as SetDocumentStreamFromIdResponse
    /// further down.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultDocumentEntityFromSuggestionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultDocumentEntityFromSuggestionResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentEntity Response;

        public CreateDefaultDocumentEntityFromSuggestionResponse()
        {
        }


        /// <summary>
        /// The DocumentEntity is stored by reference, so changes the caller makes to it after
        /// construction show up in the reply.
        /// </summary>
        public CreateDefaultDocumentEntityFromSuggestionResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike its neighbours, the body here is a TemplateInfo.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveDocumentTemplateStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveDocumentTemplateStreamResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public TemplateInfo Response;

        public SaveDocumentTemplateStreamResponse()
        {
        }


        /// <summary>
        /// The time zone goes to the base, and the TemplateInfo is kept as the sole body member.
        /// </summary>
        public SaveDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, TemplateInfo response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a DocumentEntity, matching the body type of
    /// CreateDefaultDocumentEntityFromSuggestionResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SetDocumentStreamFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDocumentStreamFromIdResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DocumentEntity Response;

        public SetDocumentStreamFromIdResponse()
        {
        }


        public SetDocumentStreamFromIdResponse(SoTimeZoneHeader timeZone, DocumentEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This is the first of six replies in this file whose body is a Document array. They differ
    /// only in wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetDocumentListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDocumentListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetDocumentListResponse()
        {
        }


        public GetDocumentListResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same Document array body as GetDocumentListResponse, under a different wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAppointmentDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAppointmentDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetAppointmentDocumentsResponse()
        {
        }


        public GetAppointmentDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Another Document array reply. Its serialized body has the same shape as the appointment and
    /// person variants.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetSaleDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetSaleDocumentsResponse()
        {
        }


        public GetSaleDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Document array body, like the appointment and sale document replies.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPersonDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPersonDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetPersonDocumentsResponse()
        {
        }


        public GetPersonDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a single Document, not an array. Switching it to an array would change the
    /// serialized shape that clients read.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedDocumentResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document Response;

        public GetPublishedDocumentResponse()
        {
        }


        /// <summary>
        /// Stores one Document. A null value is kept as null and serialized as such by WCF.
        /// </summary>
        public GetPublishedDocumentResponse(SoTimeZoneHeader timeZone, Document response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The plural counterpart of GetPublishedDocumentResponse, carrying a Document array under its
    /// own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPublishedDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetPublishedDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetPublishedDocumentsResponse()
        {
        }


        public GetPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The last Document array reply, identical in shape to GetPublishedDocumentsResponse except
    /// for the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMyPublishedDocumentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetMyPublishedDocumentsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Document[] Response;

        public GetMyPublishedDocumentsResponse()
        {
        }


        /// <summary>
        /// As in every class here, the time zone goes to the SoWcfResponse base and the array is
        /// stored unchanged as the body.
        /// </summary>
        public GetMyPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
