/*
 * Declares the reply messages for a set of list-lookup service operations (product families and
 * types, project statuses and types, quick replies, ratings, sale stages, reasons and reasons
 * sold). Each class is a WCF message contract derived from SoWcfResponse that wraps one result,
 * either a single object or an array, in a named element, or carries no result at all. Each has
 * two constructors: an empty one, and one that passes a time-zone header to the base class and
 * stores the result. Apart from the base call, no class holds logic or shared state; the
 * attributes alone fix the XML shape.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// With IsWrapped set to true, the body members are written inside one element named by
    /// WrapperName in WrapperNamespace. Editing either string changes the XML element that callers
    /// must match for this reply, even though the C# class name stays the same.
    /// </summary>
    [MessageContract(WrapperName = "GetProductFamiliesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductFamiliesResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is the only body member declared here, so Order 0 places it first inside the
        /// wrapper. Its namespace matches the wrapper namespace, so the child element sits in the
        /// same XML namespace as its parent; changing only one of the two would split them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProductFamily[] Response;

        /// <summary>
        /// Leaves Response null and calls the base parameterless constructor implicitly, giving an
        /// empty message whose fields can be set afterwards.
        /// </summary>
        public GetProductFamiliesResponse()
        {
        }

        /// <summary>
        /// Passes timeZone straight to the SoWcfResponse constructor before the body is set; what
        /// the base does with the header lies outside this class.
        /// </summary>
        public GetProductFamiliesResponse(SoTimeZoneHeader timeZone, ProductFamily[] response)
            : base(timeZone)
        {
            // Stores the array reference as given, with no copy and no null check, so a null
            // argument leaves the body member null and later changes to the caller's array show up
            // in this message.
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the previous class, the body is one ProductType rather than an array, so the element
    /// holds a single item.
    /// </summary>
    [MessageContract(WrapperName = "GetProductTypeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProductType Response;

        public GetProductTypeResponse()
        {
        }

        public GetProductTypeResponse(SoTimeZoneHeader timeZone, ProductType response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same array shape as GetProductFamiliesResponse, with ProductType items under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetProductTypesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProductTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProductType[] Response;

        public GetProductTypesResponse()
        {
        }

        public GetProductTypesResponse(SoTimeZoneHeader timeZone, ProductType[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries one ProjectStatus; the wrapper name is what separates it from the array-based
    /// project status replies further down.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectStatusResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectStatusResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectStatus Response;

        public GetProjectStatusResponse()
        {
        }

        public GetProjectStatusResponse(SoTimeZoneHeader timeZone, ProjectStatus response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Declares no body member of its own, so beyond whatever the base class contributes, the
    /// wrapper element is written with no result inside.
    /// </summary>
    [MessageContract(WrapperName = "DeleteProjectStatusResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteProjectStatusResponse : SoWcfResponse
    {

        public DeleteProjectStatusResponse()
        {
        }

        /// <summary>
        /// The only input is the time-zone header, passed to the base; there is no result to store.
        /// </summary>
        public DeleteProjectStatusResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// This class and GetProjectStatusesResponse below both carry a ProjectStatus array in the same
    /// namespace, so on the wire they differ only by WrapperName; keep those two names distinct or
    /// the two replies become indistinguishable.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectStatusListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectStatusListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectStatus[] Response;

        public GetProjectStatusListResponse()
        {
        }

        public GetProjectStatusListResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same field type, member order and namespace as GetProjectStatusListResponse; only the
    /// wrapper element name differs.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectStatusesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectStatusesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectStatus[] Response;

        public GetProjectStatusesResponse()
        {
        }

        public GetProjectStatusesResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Single ProjectType result, the scalar counterpart of the two ProjectType array replies
    /// below.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectTypeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectType Response;

        public GetProjectTypeResponse()
        {
        }

        public GetProjectTypeResponse(SoTimeZoneHeader timeZone, ProjectType response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body type here is ProjectTypeEntity, not ProjectType, so this reply has a different
    /// element content from GetProjectTypeResponse despite the similar name.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectTypeEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectTypeEntity Response;

        public GetProjectTypeEntityResponse()
        {
        }

        public GetProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Shares the ProjectType array body with GetProjectTypesResponse; as with the project status
    /// pair, only WrapperName tells them apart.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectTypeListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectTypeListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectType[] Response;

        public GetProjectTypeListResponse()
        {
        }

        public GetProjectTypeListResponse(SoTimeZoneHeader timeZone, ProjectType[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Identical in field layout to GetProjectTypeListResponse apart from the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetProjectTypesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProjectTypesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ProjectType[] Response;

        public GetProjectTypesResponse()
        {
        }

        public GetProjectTypesResponse(SoTimeZoneHeader timeZone, ProjectType[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like DeleteProjectStatusResponse, declares no body member, so only the wrapper and any base
    /// content are sent back.
    /// </summary>
    [MessageContract(WrapperName = "SaveQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuickRepliesResponse : SoWcfResponse
    {

        public SaveQuickRepliesResponse()
        {
        }

        public SaveQuickRepliesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns QuickReply items as an array body member; the constructor keeps the array reference
    /// as passed.
    /// </summary>
    [MessageContract(WrapperName = "GetQuickRepliesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuickRepliesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public QuickReply[] Response;

        public GetQuickRepliesResponse()
        {
        }

        public GetQuickRepliesResponse(SoTimeZoneHeader timeZone, QuickReply[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Single Rating result; GetRatingListResponse and GetRatingsResponse below both hold Rating
    /// arrays.
    /// </summary>
    [MessageContract(WrapperName = "GetRatingResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRatingResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Rating Response;

        public GetRatingResponse()
        {
        }

        public GetRatingResponse(SoTimeZoneHeader timeZone, Rating response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same body type, order and namespace as GetRatingsResponse, so the two differ only by
    /// WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetRatingListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRatingListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Rating[] Response;

        public GetRatingListResponse()
        {
        }

        public GetRatingListResponse(SoTimeZoneHeader timeZone, Rating[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Array counterpart matching GetRatingListResponse in every attribute except the wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetRatingsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetRatingsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Rating[] Response;

        public GetRatingsResponse()
        {
        }

        public GetRatingsResponse(SoTimeZoneHeader timeZone, Rating[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Body items are SaleStageEntity objects, an entity type rather than a plain list item type
    /// like Rating or Reason.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleStagesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllSaleStagesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public SaleStageEntity[] Response;

        public GetAllSaleStagesResponse()
        {
        }

        public GetAllSaleStagesResponse(SoTimeZoneHeader timeZone, SaleStageEntity[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Single Reason result; the two classes that follow each hold a Reason array.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Reason Response;

        public GetReasonResponse()
        {
        }

        public GetReasonResponse(SoTimeZoneHeader timeZone, Reason response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// GetReasonListResponse and GetReasonsResponse share the Reason array body and are told apart
    /// only by WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReasonListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Reason[] Response;

        public GetReasonListResponse()
        {
        }

        public GetReasonListResponse(SoTimeZoneHeader timeZone, Reason[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same layout as GetReasonListResponse except for the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReasonsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public Reason[] Response;

        public GetReasonsResponse()
        {
        }

        public GetReasonsResponse(SoTimeZoneHeader timeZone, Reason[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Single ReasonSold result; GetAllReasonSoldResponse and GetReasonSoldListResponse below both
    /// carry ReasonSold arrays.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSoldResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReasonSoldResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ReasonSold Response;

        public GetReasonSoldResponse()
        {
        }

        public GetReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Shares its ReasonSold array body with GetReasonSoldListResponse, so the wrapper name is the
    /// only wire difference between them.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonSoldResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllReasonSoldResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ReasonSold[] Response;

        public GetAllReasonSoldResponse()
        {
        }

        public GetAllReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Last of the array replies; as in the others, a null array passed to the constructor leaves
    /// Response null.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSoldListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReasonSoldListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ReasonSold[] Response;

        public GetReasonSoldListResponse()
        {
        }

        public GetReasonSoldListResponse(SoTimeZoneHeader timeZone, ReasonSold[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
