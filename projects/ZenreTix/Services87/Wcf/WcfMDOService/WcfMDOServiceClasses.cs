/*
 * Defines the wrapped reply messages for the list operations. Most of them carry an array of
 * MDOListItem or SelectableMDOListItem, and the others carry a single item, a string array or an
 * integer id. Every type follows one pattern: the service builds it through the constructor that
 * takes a time-zone header, which goes to SoWcfResponse, and stores the result in the single
 * Response body member. WCF uses the parameterless constructor to create the object before filling
 * that member on receipt. Because IsWrapped is true, the body member sits inside an element named
 * by WrapperName in the shared namespace.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Web;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfMDOService
{
    /// <summary>
    /// The wrapper name and namespace together form the element that clients match on. Renaming
    /// either one makes the message unreadable to existing callers even though the Response field
    /// is unchanged.
    /// </summary>
    [MessageContract(WrapperName = "GetListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListResponse : SoWcfResponse 
    {
        /// <summary>
        /// Order 0 places this member first inside the wrapper. It is the only body member, so no
        /// other member has an order to keep in step with it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;

        /// <summary>
        /// Leaves Response null and the base type in its default state. It exists for
        /// deserialization rather than for building replies in service code.
        /// </summary>
        public GetListResponse()
        {
        }

        /// <summary>
        /// The header is handed to the base constructor before Response is assigned, so anything
        /// SoWcfResponse sets up from the time zone is already in place.
        /// </summary>
        public GetListResponse(SoTimeZoneHeader timeZone, MDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same layout as GetListResponse. Only the wrapper element name differs, and that name is what
    /// tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetListWithHistoryResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListWithHistoryResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;

        public GetListWithHistoryResponse()
        {
        }

        public GetListWithHistoryResponse(SoTimeZoneHeader timeZone, MDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetListWithRestrictionResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListWithRestrictionResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;

        public GetListWithRestrictionResponse()
        {
        }

        public GetListWithRestrictionResponse(SoTimeZoneHeader timeZone, MDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSimpleListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSimpleListResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;

        public GetSimpleListResponse()
        {
        }

        public GetSimpleListResponse(SoTimeZoneHeader timeZone, MDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike the other list replies, this one carries a single MDOListItem rather than an array.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListItemResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem Response;

        public GetListItemResponse()
        {
        }

        public GetListItemResponse(SoTimeZoneHeader timeZone, MDOListItem response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetListNamesResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListNamesResponse : SoWcfResponse 
    {
        /// <summary>
        /// Carries plain strings rather than item objects. The array is stored as passed, with no
        /// check for null or empty input.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public string[] Response;

        public GetListNamesResponse()
        {
        }

        public GetListNamesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single integer in place of a list.
    /// </summary>
    [MessageContract(WrapperName = "GetListIdByListNameResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListIdByListNameResponse : SoWcfResponse 
    {
        /// <summary>
        /// As an int value type this member can never be null. A reply built with the parameterless
        /// constructor therefore carries 0 unless the field is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public int Response;

        public GetListIdByListNameResponse()
        {
        }

        public GetListIdByListNameResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This type and the next four all carry SelectableMDOListItem arrays. Each differs from the
    /// others only in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetSelectableSimpleListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSelectableSimpleListResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableSimpleListResponse()
        {
        }

        public GetSelectableSimpleListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectableListWithRestrictionResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSelectableListWithRestrictionResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListWithRestrictionResponse()
        {
        }

        public GetSelectableListWithRestrictionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectableListWithHistoryResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSelectableListWithHistoryResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListWithHistoryResponse()
        {
        }

        public GetSelectableListWithHistoryResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    [MessageContract(WrapperName = "GetSelectableListResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSelectableListResponse : SoWcfResponse 
    {
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;

        public GetSelectableListResponse()
        {
        }

        public GetSelectableListResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Although its name suggests an update, the reply has the same shape as the selectable list
    /// replies, holding a SelectableMDOListItem array.
    /// </summary>
    [MessageContract(WrapperName = "SetSelectedResponse", WrapperNamespace = "http://www.crm.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetSelectedResponse : SoWcfResponse 
    {
        /// <summary>
        /// Whatever array the service passes is stored unchanged. This contract adds no filtering
        /// or selection logic of its own.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm.example/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;

        public SetSelectedResponse()
        {
        }

        public SetSelectedResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
