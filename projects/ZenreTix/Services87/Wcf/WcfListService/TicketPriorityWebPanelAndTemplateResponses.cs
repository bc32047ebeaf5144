/*
 * Defines the wrapped WCF response messages for ticket priority, web panel, external app and
 * document template operations. Every class derives from SoWcfResponse and hands a
 * SoTimeZoneHeader to the base constructor. Each class carries either one body member named
 * Response or no body member. All wrappers and body members use the same service namespace. The
 * classes hold no logic: an operation builds one through the two-argument constructor, and the
 * parameterless constructor creates an empty instance whose Response can be set later.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    #region Message Contracts


    /// <summary>
    /// With IsWrapped set, the message body is a single element named by WrapperName in
    /// WrapperNamespace, with Response as its child. Changing either string changes the wire format
    /// that clients must match.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPriorityResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetTicketPriorityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. It is the only body member, so the
        /// order matters only if another member is added.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketPriority Response;

        /// <summary>
        /// Declaring the two-argument constructor removes the compiler's implicit parameterless
        /// one. This empty constructor keeps a no-argument way to create the message, with Response
        /// left null.
        /// </summary>
        public GetTicketPriorityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the SoWcfResponse base before Response is assigned. The
        /// payload is stored as given, with no null check.
        /// </summary>
        public GetTicketPriorityResponse(SoTimeZoneHeader timeZone, TicketPriority response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Holds the whole array as one body member, so a null array and an empty array are both passed
    /// through unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPriorityListResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetTicketPriorityListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketPriority[] Response;

        public GetTicketPriorityListResponse()
        {
        }

        /// <summary>
        /// The array reference is stored, not copied, so later changes by the caller to its
        /// elements show in the message.
        /// </summary>
        public GetTicketPriorityListResponse(SoTimeZoneHeader timeZone, TicketPriority[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as GetTicketPriorityListResponse but a different wrapper name, so one
    /// message cannot be read as the other.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketPrioritiesResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetTicketPrioritiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketPriority[] Response;

        public GetTicketPrioritiesResponse()
        {
        }

        public GetTicketPrioritiesResponse(SoTimeZoneHeader timeZone, TicketPriority[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries TicketPriorityEntity items rather than TicketPriority, so this reply uses a
    /// different element type from the two list replies above.
    /// </summary>
    [MessageContract(WrapperName = "GetAllTicketPrioritiesResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetAllTicketPrioritiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public TicketPriorityEntity[] Response;

        public GetAllTicketPrioritiesResponse()
        {
        }

        public GetAllTicketPrioritiesResponse(SoTimeZoneHeader timeZone, TicketPriorityEntity[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a single WebPanelEntity under the GetWebPanelEntityResponse wrapper. A null Response
    /// is kept as null.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelEntityResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetWebPanelEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public WebPanelEntity Response;

        public GetWebPanelEntityResponse()
        {
        }

        public GetWebPanelEntityResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The Response string is returned as passed in. Nothing here builds or checks the URL text.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNavigationUrlResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GenerateNavigationUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GenerateNavigationUrlResponse()
        {
        }

        public GenerateNavigationUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Uses the same WebPanelEntity array payload as GetAppWebPanelsResponse, told apart only by
    /// its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelListResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetWebPanelListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public WebPanelEntity[] Response;

        public GetWebPanelListResponse()
        {
        }

        public GetWebPanelListResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the wrapper element carries nothing of its own beyond what
    /// SoWcfResponse adds. The reply only confirms that the call finished.
    /// </summary>
    [MessageContract(WrapperName = "DeleteWebPanelResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class DeleteWebPanelResponse : SoWcfResponse
    {
        public DeleteWebPanelResponse()
        {
        }

        /// <summary>
        /// Only the time zone header is passed on. There is no result value to store.
        /// </summary>
        public DeleteWebPanelResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The array is stored by reference in Response, with no filtering or copying.
    /// </summary>
    [MessageContract(WrapperName = "GetAppWebPanelsResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetAppWebPanelsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public WebPanelEntity[] Response;

        public GetAppWebPanelsResponse()
        {
        }

        public GetAppWebPanelsResponse(SoTimeZoneHeader timeZone, WebPanelEntity[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, like DeleteWebPanelResponse. Only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAppWebPanelsResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class DeleteAppWebPanelsResponse : SoWcfResponse
    {
        public DeleteAppWebPanelsResponse()
        {
        }

        public DeleteAppWebPanelsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns at most one WebPanelEntity, whatever the lookup finds. An unmatched lookup can only
    /// show up here as whatever value the service passes in.
    /// </summary>
    [MessageContract(WrapperName = "GetWebPanelByProgIdResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetWebPanelByProgIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public WebPanelEntity Response;

        public GetWebPanelByProgIdResponse()
        {
        }

        public GetWebPanelByProgIdResponse(SoTimeZoneHeader timeZone, WebPanelEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries an ExtAppEntity as its only body member, in the same wrapped form as the other
    /// single-entity replies.
    /// </summary>
    [MessageContract(WrapperName = "GetExtAppEntityResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetExtAppEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public ExtAppEntity Response;

        public GetExtAppEntityResponse()
        {
        }

        public GetExtAppEntityResponse(SoTimeZoneHeader timeZone, ExtAppEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wraps one DocumentTemplateEntity under the GetDocumentTemplateEntityResponse name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateEntityResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplateEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentTemplateEntity Response;

        public GetDocumentTemplateEntityResponse()
        {
        }

        public GetDocumentTemplateEntityResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// A set operation still returns a DocumentTemplateEntity, so the caller receives the entity
    /// that the service hands to this constructor.
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentTemplateStreamResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetDocumentTemplateStreamResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public DocumentTemplateEntity Response;

        public SetDocumentTemplateStreamResponse()
        {
        }

        public SetDocumentTemplateStreamResponse(SoTimeZoneHeader timeZone, DocumentTemplateEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Response is a string array. An empty array and a null array are passed through as given.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInSalesStageResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplateUsedInSalesStageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetDocumentTemplateUsedInSalesStageResponse()
        {
        }

        public GetDocumentTemplateUsedInSalesStageResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same payload type as the sales stage reply, told apart only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStageResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplateUsedInProjectStageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetDocumentTemplateUsedInProjectStageResponse()
        {
        }

        public GetDocumentTemplateUsedInProjectStageResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a single string, the same body shape as GenerateNavigationUrlResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateUrlResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplateUrlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetDocumentTemplateUrlResponse()
        {
        }

        public GetDocumentTemplateUrlResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Response is a StringDictionary. Its serialized form comes from that type, not from this
    /// contract.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplatePropertiesResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplatePropertiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public StringDictionary Response;

        public GetDocumentTemplatePropertiesResponse()
        {
        }

        public GetDocumentTemplatePropertiesResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a string array under its own wrapper, with no ordering or deduplication here.
    /// </summary>
    [MessageContract(WrapperName = "GetDocumentTemplateLanguagesResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetDocumentTemplateLanguagesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetDocumentTemplateLanguagesResponse()
        {
        }

        public GetDocumentTemplateLanguagesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member. A successful call is signalled only by the empty wrapped reply and the
    /// base header.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultDocumentTemplateLanguageResponse",
        WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class CreateDefaultDocumentTemplateLanguageResponse : SoWcfResponse
    {
        public CreateDefaultDocumentTemplateLanguageResponse()
        {
        }

        /// <summary>
        /// Passes the header straight to the base, written on one line unlike the other
        /// constructors but with the same effect.
        /// </summary>
        public CreateDefaultDocumentTemplateLanguageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
    #endregion
}
