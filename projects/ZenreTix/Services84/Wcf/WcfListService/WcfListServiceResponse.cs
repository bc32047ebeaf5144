/*
 * Declares the reply messages for a list service over WCF: each class is a wrapped message
 * contract whose body element is named after its operation and placed in one shared XML namespace.
 * Every class derives from SoWcfResponse and has two constructors: an empty one, and one that
 * passes a SoTimeZoneHeader to the base constructor. Most classes also carry one public Response
 * field, marked as the only body member, that holds a single entity or an array. The delete, sort,
 * move and single-group visibility replies have no body member, so their wrapper element is empty.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    /// <summary>
    /// IsWrapped true makes WCF put every body member inside one element named GetLinkResponse in
    /// the given namespace. Clients match replies by this name and namespace, so changing either
    /// changes the wire format.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLinkResponse : SoWcfResponse
    {
        /// <summary>
        /// No Name is set, so the element takes the field name Response inside the wrapper. Order 0
        /// puts it first, and as the only body member it is the whole payload.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)] public Link Response;

        /// <summary>
        /// Leaves Response null and runs the base default constructor, so no time zone is passed
        /// in.
        /// </summary>
        public GetLinkResponse()
        {
        }

        /// <summary>
        /// The time zone goes to the SoWcfResponse constructor before the link is stored. The link
        /// is stored as given, so passing null gives a reply whose body member is null.
        /// </summary>
        public GetLinkResponse(SoTimeZoneHeader timeZone, Link response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetLinkResponse, but the body carries a Link array. Only the wrapper name
    /// tells the two replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetLinkListResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the array reference as passed rather than a copy, so the caller
        /// and this message share one array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Link[] Response;

        public GetLinkListResponse()
        {
        }

        public GetLinkListResponse(SoTimeZoneHeader timeZone, Link[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single ListEntity. GetListEntityByNameResponse and SaveListEntityByNameResponse
    /// below use the same body type and differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetListEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ListEntity Response;

        public GetListEntityResponse()
        {
        }

        public GetListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns many ListEntity objects in one array, unlike the single-entity replies around it.
    /// </summary>
    [MessageContract(WrapperName = "GetListDefinitionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetListDefinitionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ListEntity[] Response;

        public GetListDefinitionsResponse()
        {
        }

        public GetListDefinitionsResponse(SoTimeZoneHeader timeZone, ListEntity[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Body type and layout are identical to GetListEntityResponse, so WrapperName is the only
    /// thing that tells the two replies apart and must stay unique per operation.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ListEntity Response;

        public GetListEntityByNameResponse()
        {
        }

        public GetListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The save reply returns a ListEntity in its body, so callers receive an entity object back
    /// rather than an empty acknowledgement.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ListEntity Response;

        public SaveListEntityByNameResponse()
        {
        }

        public SaveListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// There is no MessageBodyMember here, so the body is an empty DeleteListEntityByNameResponse
    /// element and the reply carries only what SoWcfResponse contributes.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteListEntityByNameResponse : SoWcfResponse
    {
        public DeleteListEntityByNameResponse()
        {
        }

        /// <summary>
        /// Takes only the time zone because there is no payload field to set.
        /// </summary>
        public DeleteListEntityByNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a single ListItemEntity, the only reply in this set with that body type.
    /// </summary>
    [MessageContract(WrapperName = "SaveListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveListItemEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ListItemEntity Response;

        public SaveListItemEntityResponse()
        {
        }

        public SaveListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member, like the delete reply, so the wrapper element is empty.
    /// </summary>
    [MessageContract(WrapperName = "SortListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SortListItemsResponse : SoWcfResponse
    {
        public SortListItemsResponse()
        {
        }

        public SortListItemsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Has no body member either, so only the base class and the wrapper element shape this reply.
    /// </summary>
    [MessageContract(WrapperName = "MoveListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class MoveListItemResponse : SoWcfResponse
    {
        public MoveListItemResponse()
        {
        }

        public MoveListItemResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries a SelectableMDOListItem array. Six replies in this set share that body type and
    /// differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetVisibleForUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetVisibleForUserGroupsResponse()
        {
        }

        public GetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body as GetVisibleForUserGroupsResponse. The FromListName wrapper name is the only
    /// difference on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetVisibleForUserGroupsFromListNameResponse()
        {
        }

        public GetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Although this replies to a set operation, it still returns a SelectableMDOListItem array in
    /// its body, unlike SetVisibleForUserGroupResponse, which has none.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetVisibleForUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SetVisibleForUserGroupsResponse()
        {
        }

        public SetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Mirrors SetVisibleForUserGroupsResponse with its own wrapper name and the same array body.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SetVisibleForUserGroupsFromListNameResponse()
        {
        }

        public SetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The singular group variant has no body member, so it returns only an empty wrapper element,
    /// not the item array the plural set replies send.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetVisibleForUserGroupResponse : SoWcfResponse
    {
        public SetVisibleForUserGroupResponse()
        {
        }

        public SetVisibleForUserGroupResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries heading items as a SelectableMDOListItem array, the same body type as the visibility
    /// replies.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetHeadingsResponse()
        {
        }

        public GetHeadingsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same array body as GetHeadingsResponse under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsForListItemFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetHeadingsForListItemFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetHeadingsForListItemFromListNameResponse()
        {
        }

        /// <summary>
        /// The base call is on the next line, but the order is the same as elsewhere: the time zone
        /// goes to the base first, then the array is stored.
        /// </summary>
        public GetHeadingsForListItemFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The attribute is split over two lines, but its settings match every other contract here:
    /// IsWrapped is true and the namespace is the same.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinitionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public class SaveHeadingsForListItemFromListDefinitionResponse : SoWcfResponse
    {
        /// <summary>
        /// Like the other save replies, this returns data back, here the heading items as an array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SaveHeadingsForListItemFromListDefinitionResponse()
        {
        }

        /// <summary>
        /// The array is stored by reference, as in the other constructors, so a null or empty array
        /// passes straight through to the Response field.
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
