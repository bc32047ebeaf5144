/*
 * Defines the WCF reply message contracts for the list service, one class per operation, each
 * deriving from SoWcfResponse. A class that returns data has one public body member named
 * Response, filled by its two-argument constructor along with a time zone header that goes
 * straight to the base class. Classes for operations that return nothing take only the header.
 * Every contract is wrapped, so its body is written inside an element named by WrapperName in one
 * shared namespace, and the parameterless constructors allow creating an instance first and
 * setting Response afterwards.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// WrapperName and WrapperNamespace together name the outer XML element of the reply, so
    /// changing either changes the message that clients expect to read and must stay in step with
    /// them.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLinkListResponse : SoWcfResponse
    {
        /// <summary>
        /// The body member repeats the wrapper namespace, so the Response element sits in the same
        /// namespace as its wrapper; Order 0 matters only once a second body member is added, which
        /// would then need a different Order value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Link[] Response;

        /// <summary>
        /// Leaves Response null; the base part is set up by the parameterless constructor of
        /// SoWcfResponse, which this one calls implicitly.
        /// </summary>
        public GetLinkListResponse()
        {
        }

        /// <summary>
        /// Hands the time zone header to SoWcfResponse unchanged and keeps the array reference as
        /// given without copying it, so changes made to that array before the reply is written are
        /// what gets sent.
        /// </summary>
        public GetLinkListResponse(SoTimeZoneHeader timeZone, Link[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single ListEntity rather than an array, unlike GetListDefinitionsResponse below.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity Response;

        public GetListEntityResponse()
        {
        }

        /// <summary>
        /// There is no null check, so a null ListEntity is stored as null in Response.
        /// </summary>
        public GetListEntityResponse(SoTimeZoneHeader timeZone, ListEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetLinkListResponse but with ListEntity elements; an empty array and a null
    /// array are both accepted here as they stand.
    /// </summary>
    [MessageContract(WrapperName = "GetListDefinitionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListDefinitionsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity[] Response;

        public GetListDefinitionsResponse()
        {
        }

        public GetListDefinitionsResponse(SoTimeZoneHeader timeZone, ListEntity[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same member type as GetListEntityResponse; only the wrapper name differs, so these
    /// classes are interchangeable in C# code but not on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity Response;

        public GetListEntityByNameResponse()
        {
        }

        public GetListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The save operation replies with a ListEntity in Response, in the same form as the by-name
    /// get reply above.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveListEntityByNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListEntity Response;

        public SaveListEntityByNameResponse()
        {
        }

        public SaveListEntityByNameResponse(SoTimeZoneHeader timeZone, ListEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Declares no body member, so whatever the wrapper element holds comes from SoWcfResponse
    /// alone.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntityByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteListEntityByNameResponse : SoWcfResponse
    {
        public DeleteListEntityByNameResponse()
        {
        }

        /// <summary>
        /// Only the header is taken, because this reply has no Response member to fill.
        /// </summary>
        public DeleteListEntityByNameResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries one ListItemEntity, the only reply in this namespace using that type.
    /// </summary>
    [MessageContract(WrapperName = "SaveListItemEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveListItemEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ListItemEntity Response;

        public SaveListItemEntityResponse()
        {
        }

        public SaveListItemEntityResponse(SoTimeZoneHeader timeZone, ListItemEntity response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Like the delete reply, this and MoveListItemResponse have no body member of their own.
    /// </summary>
    [MessageContract(WrapperName = "SortListItemsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SortListItemsResponse : SoWcfResponse
    {
        public SortListItemsResponse()
        {
        }

        public SortListItemsResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "MoveListItemResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class MoveListItemResponse : SoWcfResponse
    {
        public MoveListItemResponse()
        {
        }

        public MoveListItemResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// The user-group replies from here on that carry data all use SelectableMDOListItem arrays,
    /// whether looked up by list id or by list name.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetVisibleForUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetVisibleForUserGroupsResponse()
        {
        }

        public GetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Differs from GetVisibleForUserGroupsResponse only in wrapper name; the Response type and
    /// namespace are identical.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetVisibleForUserGroupsFromListNameResponse()
        {
        }

        public GetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Although this is a set operation, its reply still returns a SelectableMDOListItem array in
    /// Response.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetVisibleForUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SetVisibleForUserGroupsResponse()
        {
        }

        public SetVisibleForUserGroupsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same array reply as SetVisibleForUserGroupsResponse under the by-list-name wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetVisibleForUserGroupsFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public SetVisibleForUserGroupsFromListNameResponse()
        {
        }

        public SetVisibleForUserGroupsFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The singular SetVisibleForUserGroup reply, unlike the plural ones above, has no Response
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetVisibleForUserGroupResponse : SoWcfResponse
    {
        public SetVisibleForUserGroupResponse()
        {
        }

        public SetVisibleForUserGroupResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// Returns the list items for one user group as a SelectableMDOListItem array.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListItemsForUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetListItemsForUserGroupResponse()
        {
        }

        public GetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// By-list-name counterpart of GetListItemsForUserGroupResponse with the same member type.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetListItemsForUserGroupFromListNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SelectableMDOListItem[] Response;

        public GetListItemsForUserGroupFromListNameResponse()
        {
        }

        public GetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike SetVisibleForUserGroupsResponse, this set reply returns no items and carries only
    /// what the base class writes.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetListItemsForUserGroupResponse : SoWcfResponse
    {
        public SetListItemsForUserGroupResponse()
        {
        }

        public SetListItemsForUserGroupResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }

    /// <summary>
    /// By-list-name counterpart of SetListItemsForUserGroupResponse, likewise without a body
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroupFromListNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetListItemsForUserGroupFromListNameResponse : SoWcfResponse
    {
        public SetListItemsForUserGroupFromListNameResponse()
        {
        }

        public SetListItemsForUserGroupFromListNameResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }
}
