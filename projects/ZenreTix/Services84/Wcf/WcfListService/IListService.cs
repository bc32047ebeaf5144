/*
 * Declares the wrapped WCF message contracts that carry the arguments of list-service operations,
 * one request class per wrapper name. Each class derives from SoWcfAuthenticatedRequest and passes
 * a credentials header and a time-zone header to its base constructor, while its public fields
 * form the message body. Every body is wrapped in an element named by WrapperName in one shared
 * namespace, and the Order value on each field fixes where its element sits inside that wrapper.
 * Each class offers three constructors: one with no arguments, one taking only the headers, and
 * one taking the headers plus every body field.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetLinkList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetLinkListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LinkIds is the only body member, so Order 0 puts it first and alone inside the
        /// GetLinkList wrapper; because no Name is given, the element takes the field's name, so
        /// renaming the field changes what a peer must send or read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32[] LinkIds;

        /// <summary>
        /// Leaves LinkIds null; anything built this way carries no ids until the field is assigned
        /// afterwards.
        /// </summary>
        public GetLinkListRequest() { }
        /// <summary>
        /// Sets only the two headers through the base constructor; LinkIds stays null until
        /// assigned.
        /// </summary>
        public GetLinkListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Fills the headers and the single body field in one call, the usual way to build a
        /// complete request.
        /// </summary>
        public GetLinkListRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32[] linkIds)
            : base (soCredentials, timeZone)
        {
            // Stores the caller's array reference, not a copy, so changes the caller makes to that
            // array before the message is written show up in the request.
            this.LinkIds = linkIds;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetListEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// ListEntityId is a value type, so a request built without it still carries a number, 0,
        /// rather than leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 ListEntityId;

        /// <summary>
        /// Leaves ListEntityId at 0 and builds no headers here.
        /// </summary>
        public GetListEntityRequest() { }
        /// <summary>
        /// Sets only the headers; ListEntityId stays 0 until assigned.
        /// </summary>
        public GetListEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetListEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 listEntityId)
            : base (soCredentials, timeZone)
        {
            // Copies the id value into the body field; later changes to the caller's variable have
            // no effect on the request.
            this.ListEntityId = listEntityId;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetListDefinitions",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetListDefinitionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// IncludeDeleted defaults to false, so the message carries false unless the three-argument
        /// constructor or a later assignment sets true.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Boolean IncludeDeleted;

        /// <summary>
        /// Leaves IncludeDeleted false.
        /// </summary>
        public GetListDefinitionsRequest() { }
        /// <summary>
        /// Sets only the headers; the body flag keeps its default of false.
        /// </summary>
        public GetListDefinitionsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetListDefinitionsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Boolean includeDeleted)
            : base (soCredentials, timeZone)
        {
            // The flag is the only body content of GetListDefinitions, so this one assignment
            // decides the whole body.
            this.IncludeDeleted = includeDeleted;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetListEntityByName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Name is a string and stays null unless set; this class does not check it for null or
        /// empty values before it is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String Name;

        /// <summary>
        /// Leaves Name null.
        /// </summary>
        public GetListEntityByNameRequest() { }
        /// <summary>
        /// Sets only the headers; Name stays null until assigned.
        /// </summary>
        public GetListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String name)
            : base (soCredentials, timeZone)
        {
            // Stores the string as given, with no trimming or validation.
            this.Name = name;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveListEntityByName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SaveListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts Name before ListEntity inside the SaveListEntityByName wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String Name;
        /// <summary>
        /// Order 1 places the entity after the name; swapping the two Order values would reverse
        /// the element order and no longer match peers built on the current layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public ZenreTix.Services84.ListEntity ListEntity;

        /// <summary>
        /// Leaves both Name and ListEntity null.
        /// </summary>
        public SaveListEntityByNameRequest() { }
        /// <summary>
        /// Sets only the headers; neither body field is filled.
        /// </summary>
        public SaveListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SaveListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String name
            , ZenreTix.Services84.ListEntity listEntity)
            : base (soCredentials, timeZone)
        {
            // Name and ListEntity are set independently, so nothing here keeps the name consistent
            // with any name held inside the entity.
            this.Name = name;
            // Stores the entity reference, not a copy, so changes made to that object before the
            // message is written appear in the request.
            this.ListEntity = listEntity;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "DeleteListEntityByName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class DeleteListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same body shape as GetListEntityByNameRequest, a single Name string, but inside the
        /// DeleteListEntityByName wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String Name;

        /// <summary>
        /// Leaves Name null.
        /// </summary>
        public DeleteListEntityByNameRequest() { }
        public DeleteListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public DeleteListEntityByNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String name)
            : base (soCredentials, timeZone)
        {
            // Stores the name as given; a null here stays null in the request.
            this.Name = name;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveListItemEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SaveListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The only body member is a ListItemEntity object reference, null unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.ListItemEntity ListItemEntity;

        /// <summary>
        /// Leaves ListItemEntity null.
        /// </summary>
        public SaveListItemEntityRequest() { }
        /// <summary>
        /// Sets only the headers; ListItemEntity stays null until assigned.
        /// </summary>
        public SaveListItemEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SaveListItemEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , ZenreTix.Services84.ListItemEntity listItemEntity)
            : base (soCredentials, timeZone)
        {
            // Keeps the caller's object rather than a copy, so later edits to it before sending
            // are carried along.
            this.ListItemEntity = listItemEntity;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SortListItems",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SortListItemsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the numeric definition id first inside the SortListItems wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        /// <summary>
        /// CultureName follows the id at Order 1; it is a plain string with no format check here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.String CultureName;

        /// <summary>
        /// Leaves UdListDefinitionId at 0 and CultureName null.
        /// </summary>
        public SortListItemsRequest() { }
        /// <summary>
        /// Sets only the headers; the id stays 0 and CultureName stays null.
        /// </summary>
        public SortListItemsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SortListItemsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.String cultureName)
            : base (soCredentials, timeZone)
        {
            // Both body fields are set together; a caller that passes null for cultureName sends a
            // null CultureName.
            this.UdListDefinitionId = udListDefinitionId;
            this.CultureName = cultureName;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "MoveListItem",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class MoveListItemRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First of three Int32 body members, in Order 0, 1, 2, inside the MoveListItem wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        /// <summary>
        /// ListItemId sits between the definition id and Direction; the element order follows the
        /// Order values, not the field order in the source.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// Direction is a plain Int32 with no range check in this class, so any value, negative or
        /// large, passes into the message unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.Int32 Direction;

        /// <summary>
        /// Leaves all three body fields at 0.
        /// </summary>
        public MoveListItemRequest() { }
        /// <summary>
        /// Sets only the headers; all three numbers stay 0 until assigned.
        /// </summary>
        public MoveListItemRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public MoveListItemRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId
            , System.Int32 direction)
            : base (soCredentials, timeZone)
        {
            // The three assignments are independent, so their order here has no effect on the
            // body; only the Order attributes fix the element order.
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            this.Direction = direction;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetVisibleForUserGroups",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts the definition id first, then the list item id at Order 1, inside the
        /// GetVisibleForUserGroups wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;

        /// <summary>
        /// Leaves both ids at 0.
        /// </summary>
        public GetVisibleForUserGroupsRequest() { }
        /// <summary>
        /// Sets only the headers; both ids stay 0 until assigned.
        /// </summary>
        public GetVisibleForUserGroupsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetVisibleForUserGroupsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId)
            : base (soCredentials, timeZone)
        {
            // Stores both ids by value; for example, arguments 4 and 12 give a body whose
            // UdListDefinitionId is 4 and whose ListItemId is 12.
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetVisibleForUserGroupsFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as GetVisibleForUserGroupsRequest, except that the first member is a
        /// definition name string rather than a numeric id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;

        /// <summary>
        /// Leaves the name null and the item id at 0.
        /// </summary>
        public GetVisibleForUserGroupsFromListNameRequest() { }
        public GetVisibleForUserGroupsFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetVisibleForUserGroupsFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String udListDefinitionName
            , System.Int32 listItemId)
            : base (soCredentials, timeZone)
        {
            // The name is stored without validation, and the id is copied by value.
            this.UdListDefinitionName = udListDefinitionName;
            this.ListItemId = listItemId;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SetVisibleForUserGroups",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 through 2 give the element order: definition id, item id, then the UserGroups
        /// array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// UserGroups is an array of SelectableMDOListItem and stays null unless set; an empty
        /// array and a null field are different values on this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public ZenreTix.Services84.SelectableMDOListItem[] UserGroups;

        /// <summary>
        /// Leaves both ids at 0 and UserGroups null.
        /// </summary>
        public SetVisibleForUserGroupsRequest() { }
        /// <summary>
        /// Sets only the headers; the ids stay 0 and UserGroups stays null.
        /// </summary>
        public SetVisibleForUserGroupsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SetVisibleForUserGroupsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId
            , ZenreTix.Services84.SelectableMDOListItem[] userGroups)
            : base (soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            // Stores the array reference, so changes to the array or its items before sending
            // appear in the request.
            this.UserGroups = userGroups;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SetVisibleForUserGroupsFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// By-name counterpart of SetVisibleForUserGroupsRequest: a string in Order 0 takes the
        /// place of the numeric definition id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// Same SelectableMDOListItem array type as the id-based request, still in Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public ZenreTix.Services84.SelectableMDOListItem[] UserGroups;

        /// <summary>
        /// Leaves the name and UserGroups null and ListItemId at 0.
        /// </summary>
        public SetVisibleForUserGroupsFromListNameRequest() { }
        public SetVisibleForUserGroupsFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SetVisibleForUserGroupsFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String udListDefinitionName
            , System.Int32 listItemId
            , ZenreTix.Services84.SelectableMDOListItem[] userGroups)
            : base (soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.ListItemId = listItemId;
            // Stores the caller's array reference rather than a copy.
            this.UserGroups = userGroups;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SetVisibleForUserGroup",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SetVisibleForUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Four body members, in Order 0 to 3, inside the SetVisibleForUserGroup wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// UserGroupId is an Int32 array despite its singular name, so one request can carry
        /// several group ids.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.Int32[] UserGroupId;
        /// <summary>
        /// A single Boolean sent beside the whole UserGroupId array, not one flag per id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
        public System.Boolean Enable;

        /// <summary>
        /// Leaves the ids at 0, UserGroupId null and Enable false.
        /// </summary>
        public SetVisibleForUserGroupRequest() { }
        /// <summary>
        /// Sets only the headers; every body field keeps its default.
        /// </summary>
        public SetVisibleForUserGroupRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SetVisibleForUserGroupRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId
            , System.Int32[] userGroupId
            , System.Boolean enable)
            : base (soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            // Stores the array reference; later edits to the caller's array before sending are
            // carried along.
            this.UserGroupId = userGroupId;
            // Enable is copied by value, so false is sent whenever the caller passes false.
            this.Enable = enable;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetHeadings",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetHeadingsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 to 2 give the element order: definition id, item id, then the ShowDeleted flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// ShowDeleted defaults to false unless set by the five-argument constructor or a later
        /// assignment.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.Boolean ShowDeleted;

        /// <summary>
        /// Leaves both ids at 0 and ShowDeleted false.
        /// </summary>
        public GetHeadingsRequest() { }
        /// <summary>
        /// Sets only the headers; the body fields keep their defaults.
        /// </summary>
        public GetHeadingsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetHeadingsRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId
            , System.Boolean showDeleted)
            : base (soCredentials, timeZone)
        {
            // All three body values are copied by value, so the request does not change if the
            // caller's variables change later.
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            this.ShowDeleted = showDeleted;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetHeadingsForListItemFromListName",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class GetHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same body as GetHeadingsRequest, except that the definition is given by name, a string,
        /// rather than by numeric id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.String UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public System.Boolean ShowDeleted;

        /// <summary>
        /// Leaves the name null, ListItemId at 0 and ShowDeleted false.
        /// </summary>
        public GetHeadingsForListItemFromListNameRequest() { }
        public GetHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public GetHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.String udListDefinitionName
            , System.Int32 listItemId
            , System.Boolean showDeleted)
            : base (soCredentials, timeZone)
        {
            // Stores the name as given; nothing here requires it to be non-null.
            this.UdListDefinitionName = udListDefinitionName;
            this.ListItemId = listItemId;
            this.ShowDeleted = showDeleted;
        }
    }
}

namespace ZenreTix.Services84.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
        IsWrapped = true)]
    public partial class SaveHeadingsForListItemFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 to 2 give the element order: definition id, item id, then the Headings array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public System.Int32 UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public System.Int32 ListItemId;
        /// <summary>
        /// Headings uses the same SelectableMDOListItem array type as the user-group requests and
        /// stays null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public ZenreTix.Services84.SelectableMDOListItem[] Headings;

        /// <summary>
        /// Leaves both ids at 0 and Headings null.
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionRequest() { }
        /// <summary>
        /// Sets only the headers; the ids stay 0 and Headings stays null.
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone)
            : base (soCredentials, timeZone)
        {
        }
        public SaveHeadingsForListItemFromListDefinitionRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , System.Int32 udListDefinitionId
            , System.Int32 listItemId
            , ZenreTix.Services84.SelectableMDOListItem[] headings)
            : base (soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            // Stores the array reference, so items the caller changes before sending appear in the
            // message.
            this.Headings = headings;
        }
    }
}
