/*
 * Defines the WCF message contracts for replies that carry sale stages, reasons, sold and stalled
 * reasons, resources, sale types, selection categories, sources and a task. Each class derives
 * from SoWcfResponse and hands the time zone header to that base through its two-argument
 * constructor. Each class keeps its payload in one public Response field, which holds either a
 * single object or an array. Every contract is wrapped, so the field is written as a child element
 * inside an element named by WrapperName, in the same XML namespace. The classes share no state
 * and need no order of calls beyond construction.
 */
using System.ServiceModel;

using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped = true makes the message body an element named GetAllSaleStagesResponse in the
    /// Services84 namespace, with the body members nested inside it. Renaming the wrapper or
    /// changing its namespace changes the XML on the wire, so clients built against the current
    /// shape would no longer match it.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleStagesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllSaleStagesResponse : SoWcfResponse
    {

        /// <summary>
        /// With no Name set, the element takes the field name Response. Giving the member the same
        /// namespace as the wrapper keeps the child qualified alike. Order = 0 places it first, and
        /// it is the only body member declared here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStageEntity[] Response;

        /// <summary>
        /// Builds an instance with Response left null and no time zone passed to the base, so the
        /// instance carries no payload until the field is assigned.
        /// </summary>
        public GetAllSaleStagesResponse()
        {
        }

        /// <summary>
        /// The header goes up to SoWcfResponse unchanged, and only the payload is handled in this
        /// class.
        /// </summary>
        public GetAllSaleStagesResponse(SoTimeZoneHeader timeZone, SaleStageEntity[] response) : 
                base(timeZone)
        {
            // An array is a reference type, so the field shares the caller's array rather than
            // copying it. Later edits to that array show up in this response, and a null argument
            // is stored as null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Wraps a single Reason instead of an array. The pattern is otherwise the same as above: a
    /// wrapper element named after the class and one Response body member.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonResponse : SoWcfResponse
    {

        /// <summary>
        /// Holds one object, so the body contains a single Reason element named Response rather
        /// than a sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Reason Response;

        public GetReasonResponse()
        {
        }

        public GetReasonResponse(SoTimeZoneHeader timeZone, Reason response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries the same Reason[] payload as GetReasonsResponse below. The two contracts differ on
    /// the wire only in the wrapper element name, so each must keep its own name.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Reason[] Response;

        public GetReasonListResponse()
        {
        }

        public GetReasonListResponse(SoTimeZoneHeader timeZone, Reason[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference, the same as the other array-carrying
            // constructors here.
            this.Response = response;
        }
    }

    /// <summary>
    /// Same payload type and layout as GetReasonListResponse. Only the WrapperName distinguishes
    /// the two messages.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Reason[] Response;

        public GetReasonsResponse()
        {
        }

        public GetReasonsResponse(SoTimeZoneHeader timeZone, Reason[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single-object reply for ReasonSold. Its array counterparts are GetAllReasonSoldResponse and
    /// GetReasonSoldListResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonSoldResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonSold Response;

        public GetReasonSoldResponse()
        {
        }

        public GetReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries ReasonSold[] under the wrapper GetAllReasonSoldResponse. Its layout is identical to
    /// GetReasonSoldListResponse apart from that wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonSoldResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllReasonSoldResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonSold[] Response;

        public GetAllReasonSoldResponse()
        {
        }

        public GetAllReasonSoldResponse(SoTimeZoneHeader timeZone, ReasonSold[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Second ReasonSold[] contract. Keeping a separate class gives it a distinct wrapper element
    /// even though the body member is the same.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonSoldListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonSoldListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonSold[] Response;

        public GetReasonSoldListResponse()
        {
        }

        public GetReasonSoldListResponse(SoTimeZoneHeader timeZone, ReasonSold[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single-object reply for ReasonStalled. It follows the same one-member, wrapped layout as the
    /// other single-object replies.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonStalledResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonStalledResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonStalled Response;

        public GetReasonStalledResponse()
        {
        }

        public GetReasonStalledResponse(SoTimeZoneHeader timeZone, ReasonStalled response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Array reply for ReasonStalled. It matches GetReasonStalledListResponse except for the
    /// wrapper element name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllReasonStalledResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllReasonStalledResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonStalled[] Response;

        public GetAllReasonStalledResponse()
        {
        }

        public GetAllReasonStalledResponse(SoTimeZoneHeader timeZone, ReasonStalled[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Second ReasonStalled[] contract, told apart from the one above only by WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetReasonStalledListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReasonStalledListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReasonStalled[] Response;

        public GetReasonStalledListResponse()
        {
        }

        public GetReasonStalledListResponse(SoTimeZoneHeader timeZone, ReasonStalled[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one ResourceEntity. The base class receives the time zone header here in the same
    /// way as in every other contract in this file.
    /// </summary>
    [MessageContract(WrapperName = "GetResourceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetResourceEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ResourceEntity Response;

        public GetResourceEntityResponse()
        {
        }

        public GetResourceEntityResponse(SoTimeZoneHeader timeZone, ResourceEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single-object counterpart of GetAllSaleStagesResponse at the top. It holds one
    /// SaleStageEntity instead of an array.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleStageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleStageEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleStageEntity Response;

        public GetSaleStageEntityResponse()
        {
        }

        public GetSaleStageEntityResponse(SoTimeZoneHeader timeZone, SaleStageEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Holds a SaleType. This is a different payload type from the SaleTypeEntity carried by the
    /// next contract, so the two replies are not interchangeable despite the similar names.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleType Response;

        public GetSaleTypeResponse()
        {
        }

        public GetSaleTypeResponse(SoTimeZoneHeader timeZone, SaleType response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries SaleTypeEntity rather than SaleType. Changing this field's type would change the XML
    /// element content that clients deserialize.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeEntityResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleTypeEntity Response;

        public GetSaleTypeEntityResponse()
        {
        }

        public GetSaleTypeEntityResponse(SoTimeZoneHeader timeZone, SaleTypeEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// SaleType[] reply. It is identical in shape to GetSaleTypeListResponse apart from the wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSaleTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllSaleTypeResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleType[] Response;

        public GetAllSaleTypeResponse()
        {
        }

        public GetAllSaleTypeResponse(SoTimeZoneHeader timeZone, SaleType[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Second SaleType[] contract, distinguished only by its wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GetSaleTypeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSaleTypeListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SaleType[] Response;

        public GetSaleTypeListResponse()
        {
        }

        public GetSaleTypeListResponse(SoTimeZoneHeader timeZone, SaleType[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single-object reply for SelectionCategory. Its two array forms follow directly after it.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionCategoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSelectionCategoryResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionCategory Response;

        public GetSelectionCategoryResponse()
        {
        }

        public GetSelectionCategoryResponse(SoTimeZoneHeader timeZone, SelectionCategory response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// SelectionCategory[] reply under the wrapper GetAllSelectionCategoryResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetAllSelectionCategoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllSelectionCategoryResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionCategory[] Response;

        public GetAllSelectionCategoryResponse()
        {
        }

        public GetAllSelectionCategoryResponse(SoTimeZoneHeader timeZone, SelectionCategory[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same SelectionCategory[] body as the contract above. The separate WrapperName is what tells
    /// the two messages apart.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectionCategoryListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSelectionCategoryListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectionCategory[] Response;

        public GetSelectionCategoryListResponse()
        {
        }

        public GetSelectionCategoryListResponse(SoTimeZoneHeader timeZone, SelectionCategory[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Single-object reply for Source. Its array forms are GetSourceListResponse and
    /// GetSourcesResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetSourceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourceResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Source Response;

        public GetSourceResponse()
        {
        }

        public GetSourceResponse(SoTimeZoneHeader timeZone, Source response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Source[] reply with the same layout as GetSourcesResponse, differing only in the wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "GetSourceListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourceListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Source[] Response;

        public GetSourceListResponse()
        {
        }

        public GetSourceListResponse(SoTimeZoneHeader timeZone, Source[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Second Source[] contract. Its body member is declared the same way as in the list variant.
    /// </summary>
    [MessageContract(WrapperName = "GetSourcesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSourcesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Source[] Response;

        public GetSourcesResponse()
        {
        }

        public GetSourcesResponse(SoTimeZoneHeader timeZone, Source[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one Task object as the Response body member. It is built and wrapped the same way as
    /// every other single-object reply in this file.
    /// </summary>
    [MessageContract(WrapperName = "GetTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetTaskResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Task Response;

        public GetTaskResponse()
        {
        }

        public GetTaskResponse(SoTimeZoneHeader timeZone, Task response) : 
                base(timeZone)
        {
            // Stores the given Task reference as is, so a null argument produces a reply with an
            // empty body member.
            this.Response = response;
        }
    }
}
