/*
 * Defines the SOAP request messages for the list service's lookups of ratings, sale stages,
 * reasons (general, sold and stalled), resource, sale stage and sale type entities, sale types,
 * selection categories and sources. Every class is a wrapped WCF message contract, so its body
 * members are written inside an element named by WrapperName, and the wrappers and body members
 * all share one namespace. All classes derive from SoWcfAuthenticatedRequest and hand the
 * credentials and time zone headers straight to its constructor, so only the body differs between
 * them. Each body takes one of four shapes: nothing, one int id, an int array of ids, or one bool
 * flag.
 */
using System.Xml.Serialization;
using System.ServiceModel;

using ZenreTix.Services85;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    #region GetRatingList
    /// <summary>
    /// Asks for several ratings in one call through an id array; WrapperName and WrapperNamespace
    /// set the XML element the body is wrapped in, so editing either changes the message the
    /// service receives, not just this class.
    /// </summary>
    [MessageContract(WrapperName = "GetRatingList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetRatingListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this array the first, and here the only, element inside the wrapper; the
        /// namespace repeats the wrapper's so the child element is qualified the same way as its
        /// parent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] RatingIds;

        /// <summary>
        /// Calls the parameterless base constructor and leaves RatingIds null, so no headers or ids
        /// are supplied by this constructor.
        /// </summary>
        public GetRatingListRequest()
        { }

        /// <summary>
        /// Supplies the headers but leaves RatingIds null, so the body carries no ids unless the
        /// field is assigned afterwards.
        /// </summary>
        public GetRatingListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetRatingListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ratingIds) :
            base(soCredentials, timeZone)
        {
            // Stores the caller's array reference without copying it, so changes made to that
            // array before the message is serialized show up in the request.
            RatingIds = ratingIds;
        }
    }
    #endregion

    #region GetRatings
    /// <summary>
    /// Has no body member, so the wrapped body is an empty GetRatings element and the call is told
    /// apart from others only by its wrapper and the base class headers.
    /// </summary>
    [MessageContract(WrapperName = "GetRatings",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetRatingsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves the headers to whatever the parameterless base constructor sets up.
        /// </summary>
        public GetRatingsRequest()
        { }

        public GetRatingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetAllSaleStages
    /// <summary>
    /// The only request in this group whose body is a flag rather than ids.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleStages",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllSaleStagesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// bool defaults to false, so a request built with the parameterless or two-argument
        /// constructor sends IncludeDeleted as false; only the three-argument constructor or a
        /// later assignment can send true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool IncludeDeleted;

        public GetAllSaleStagesRequest()
        { }

        /// <summary>
        /// Equivalent on the wire to the three-argument form with includeDeleted false.
        /// </summary>
        public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetAllSaleStagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) :
            base(soCredentials, timeZone)
        {
            // Copies the flag into the body member that is serialized under the wrapper.
            IncludeDeleted = includeDeleted;
        }

    }
    #endregion

    #region GetReason
    /// <summary>
    /// Fetches one reason by id; the shape (one int body member at Order 0) is repeated by the
    /// other single-id requests below.
    /// </summary>
    [MessageContract(WrapperName = "GetReason",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null, so a request built without an id holds 0 and sends that value
        /// rather than leaving the element out; for example new GetReasonRequest(creds, tz)
        /// serializes ReasonId as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReasonId;

        public GetReasonRequest()
        { }

        /// <summary>
        /// Leaves ReasonId at 0; set the field before sending if an actual id is meant.
        /// </summary>
        public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonId) :
            base(soCredentials, timeZone)
        {
            // Any int is accepted here, including 0 and negatives; no range check happens in this
            // class.
            ReasonId = reasonId;
        }
    }
    #endregion

    #region GetReasonList
    /// <summary>
    /// Batch form of GetReason: the ids travel as one array element in the body instead of one
    /// request per id.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The array is sent as given, so duplicate ids or an empty array reach the service
        /// unchanged; a null array is what the parameterless and two-argument constructors leave.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ReasonIds;

        public GetReasonListRequest()
        { }

        public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonIds) :
            base(soCredentials, timeZone)
        {
            // Same reference-sharing rule as the other array constructors: the caller's array is
            // kept, not cloned.
            ReasonIds = reasonIds;
        }
    }
    #endregion

    #region GetReasons
    /// <summary>
    /// Body-less request; apart from the headers, the GetReasons wrapper name is the only thing it
    /// carries.
    /// </summary>
    [MessageContract(WrapperName = "GetReasons",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonsRequest : SoWcfAuthenticatedRequest
    {
        public GetReasonsRequest()
        { }

        public GetReasonsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetReasonSold
    /// <summary>
    /// Single-id lookup for a sold reason; its id field is distinct from ReasonId, so the two
    /// requests cannot be swapped on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSold",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonSoldRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when not supplied through the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReasonSoldId;

        public GetReasonSoldRequest()
        { }

        public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonSoldId) :
            base(soCredentials, timeZone)
        {
            ReasonSoldId = reasonSoldId;
        }
    }
    #endregion

    #region GetAllReasonSold
    /// <summary>
    /// Body-less request distinguished only by its GetAllReasonSold wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonSold",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllReasonSoldRequest : SoWcfAuthenticatedRequest
    {
        public GetAllReasonSoldRequest()
        { }

        public GetAllReasonSoldRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetReasonSoldList
    /// <summary>
    /// Batch lookup for sold reasons by id array.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSoldList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonSoldListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the single body element at Order 0; null unless set by the three-argument
        /// constructor or later assignment.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ReasonSoldIds;

        public GetReasonSoldListRequest()
        { }

        public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonSoldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonSoldIds) :
            base(soCredentials, timeZone)
        {
            ReasonSoldIds = reasonSoldIds;
        }
    }
    #endregion

    #region GetReasonStalled
    /// <summary>
    /// Single-id lookup for a stalled reason, built the same way as GetReasonSold.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonStalled",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonStalledRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds 0 when the two-argument or parameterless constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReasonStalledId;

        public GetReasonStalledRequest()
        { }

        public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonStalledId) :
            base(soCredentials, timeZone)
        {
            ReasonStalledId = reasonStalledId;
        }
    }
    #endregion

    #region GetAllReasonStalled
    /// <summary>
    /// Body-less request; the wrapper name is all that separates it from the other empty ones.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonStalled",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllReasonStalledRequest : SoWcfAuthenticatedRequest
    {
        public GetAllReasonStalledRequest()
        { }

        public GetAllReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetReasonStalledList
    /// <summary>
    /// Batch lookup for stalled reasons by id array.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonStalledList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetReasonStalledListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] ReasonStalledIds;

        public GetReasonStalledListRequest()
        { }

        public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonStalledIds) :
            base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference; mutate it only before the request is sent.
            ReasonStalledIds = reasonStalledIds;
        }
    }
    #endregion

    #region GetResourceEntity
    /// <summary>
    /// Single-id request for a resource entity; the body member name ResourceEntityId becomes the
    /// XML element name.
    /// </summary>
    [MessageContract(WrapperName = "GetResourceEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int id at Order 0, sent as 0 when not given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ResourceEntityId;

        public GetResourceEntityRequest()
        { }

        public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId) :
            base(soCredentials, timeZone)
        {
            ResourceEntityId = resourceEntityId;
        }
    }
    #endregion

    #region GetSaleStageEntity
    /// <summary>
    /// Single-id request for a sale stage entity, sharing the namespace of every other contract
    /// here.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStageEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0; the three-argument constructor is the only constructor that sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SaleStageEntityId;

        public GetSaleStageEntityRequest()
        { }

        public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStageEntityId) :
            base(soCredentials, timeZone)
        {
            SaleStageEntityId = saleStageEntityId;
        }
    }
    #endregion

    #region GetSaleType
    /// <summary>
    /// Single-id request for a sale type; it and GetSaleTypeEntity below use different wrapper and
    /// field names, so they are separate messages.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSaleTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id element's name and namespace together form what the receiving side matches on;
        /// renaming the field changes that element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SaleTypeId;

        public GetSaleTypeRequest()
        { }

        public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId) :
            base(soCredentials, timeZone)
        {
            SaleTypeId = saleTypeId;
        }
    }
    #endregion

    #region GetSaleTypeEntity
    /// <summary>
    /// Single-id request for a sale type entity.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleTypeEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSaleTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds 0 unless set through the three-argument constructor or assigned later.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SaleTypeEntityId;

        public GetSaleTypeEntityRequest()
        { }

        public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeEntityId) :
            base(soCredentials, timeZone)
        {
            SaleTypeEntityId = saleTypeEntityId;
        }
    }
    #endregion

    #region GetAllSaleType
    /// <summary>
    /// Body-less request for the whole sale type set, carrying only the headers.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllSaleTypeRequest : SoWcfAuthenticatedRequest
    {
        public GetAllSaleTypeRequest()
        { }

        public GetAllSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetSaleTypeList
    /// <summary>
    /// Batch lookup for sale types by id array.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleTypeList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSaleTypeListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null by default; a non-null empty array is a different value from null and is passed
        /// through as is.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] SaleTypeIds;

        public GetSaleTypeListRequest()
        { }

        public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleTypeIds) :
            base(soCredentials, timeZone)
        {
            SaleTypeIds = saleTypeIds;
        }
    }
    #endregion

    #region GetSelectionCategory
    /// <summary>
    /// Single-id request for a selection category.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionCategory",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSelectionCategoryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Int id sent as 0 when not provided.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SelectionCategoryId;

        public GetSelectionCategoryRequest()
        { }

        public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionCategoryId) :
            base(soCredentials, timeZone)
        {
            SelectionCategoryId = selectionCategoryId;
        }
    }
    #endregion

    #region GetAllSelectionCategory
    /// <summary>
    /// Body-less request for every selection category, identified only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSelectionCategory",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllSelectionCategoryRequest : SoWcfAuthenticatedRequest
    {
        public GetAllSelectionCategoryRequest()
        { }

        public GetAllSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }
    }
    #endregion

    #region GetSelectionCategoryList
    /// <summary>
    /// Batch lookup for selection categories by id array.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionCategoryList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSelectionCategoryListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] SelectionCategoryIds;

        public GetSelectionCategoryListRequest()
        { }

        public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] selectionCategoryIds) :
            base(soCredentials, timeZone)
        {
            // Stores the given array reference, including a null one, without checks.
            SelectionCategoryIds = selectionCategoryIds;
        }
    }
    #endregion

    #region GetSource
    /// <summary>
    /// Single-id request for a source, following the same three-constructor pattern as the other
    /// single-id requests.
    /// </summary>
    [MessageContract(WrapperName = "GetSource",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetSourceRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 body member; with no other members in the body, it is the only element inside
        /// the GetSource wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SourceId;

        public GetSourceRequest()
        { }

        public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        { }

        public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceId) :
            base(soCredentials, timeZone)
        {
            // No validation of the id; whatever int is passed is what gets serialized.
            SourceId = sourceId;
        }
    }
    #endregion
}
