/*
 * Defines the request messages for list-related WCF operations: list definitions, list items,
 * links, language info, headings and user-group visibility. Each class is a wrapped message
 * contract. Its body members are serialized, in their Order, inside an element named after the
 * operation, and all of them share one XML namespace. Every class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time-zone headers through to that base,
 * so each class adds only its body fields. Every class has a parameterless constructor and a
 * header-only constructor, and those with a body also have a constructor that fills every body
 * field.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    /// <summary>
    /// WrapperName matches the operation name and IsWrapped is true, so the body is written as one
    /// element of that name that contains the members below. Renaming the wrapper, its namespace or
    /// any member changes the XML on the wire and breaks clients built against the earlier
    /// contract.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHeadingFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes this member's position inside the wrapper element. With a single member it
        /// is 0. Classes with more members number them 0, 1, 2 in the same sequence as the
        /// arguments of their full constructor.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        /// <summary>
        /// Sets nothing, so the headers stay unset and UdListDefinitionId is 0 until a caller
        /// assigns the fields directly.
        /// </summary>
        public CreateDefaultHeadingFromListDefinitionRequest()
        {
        }

        /// <summary>
        /// Passes both headers to the base class without setting the body. A caller using this
        /// overload must assign UdListDefinitionId itself, or the request goes out with 0.
        /// </summary>
        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Headers go to the base constructor first, then the one body field is copied. No range
        /// check is made, so any Int32, including 0 or a negative value, is sent as given.
        /// </summary>
        public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Same wrapped shape as the heading request; only the wrapper name and the body field differ.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLanguageInfoRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Single body member at Order 0; a value never assigned serializes as 0.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 LanguageInfoId;

        public GetLanguageInfoRequest()
        {
        }

        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 languageInfoId) : base(soCredentials, timeZone)
        {
            LanguageInfoId = languageInfoId;
        }
    }

    /// <summary>
    /// Carries an array of ids instead of a single id, so several language-info records can be
    /// asked for in one call.
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLanguageInfoListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left null by the parameterless and header-only constructors. Nothing in this class
        /// checks for a null or empty array or for repeated ids.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32[] LanguageInfoIds;

        public GetLanguageInfoListRequest()
        {
        }

        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32[] languageInfoIds) : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference rather than a copy. Changes the caller makes to
            // that array before the message is serialized therefore show up in what is sent.
            LanguageInfoIds = languageInfoIds;
        }
    }

    /// <summary>
    /// Has no body member. The wrapper element is sent empty, and the request is defined only by
    /// its operation name and the inherited headers.
    /// </summary>
    [MessageContract(WrapperName = "GetInstalledLanguages", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetInstalledLanguagesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body to fill, the class needs only these two constructors, and the header-only
        /// one is already the complete form.
        /// </summary>
        public GetInstalledLanguagesRequest()
        {
        }

        public GetInstalledLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Single-id request with the same shape as GetLanguageInfoRequest, applied to a link.
    /// </summary>
    [MessageContract(WrapperName = "GetLink", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLinkRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 LinkId;

        public GetLinkRequest()
        {
        }

        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 linkId) : base(soCredentials, timeZone)
        {
            // An unassigned or zero id is not rejected here; the value is sent exactly as passed.
            LinkId = linkId;
        }
    }

    /// <summary>
    /// Array counterpart of GetLinkRequest. As with LanguageInfoIds, the array is kept by reference
    /// and stays null unless supplied.
    /// </summary>
    [MessageContract(WrapperName = "GetLinkList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetLinkListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32[] LinkIds;

        public GetLinkListRequest()
        {
        }

        public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetLinkListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32[] linkIds) : base(soCredentials, timeZone)
        {
            LinkIds = linkIds;
        }
    }

    /// <summary>
    /// Addresses one list entity by numeric id. GetListEntityByNameRequest below addresses one by a
    /// string name instead.
    /// </summary>
    [MessageContract(WrapperName = "GetListEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 ListEntityId;

        public GetListEntityRequest()
        {
        }

        public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetListEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 listEntityId) : base(soCredentials, timeZone)
        {
            ListEntityId = listEntityId;
        }
    }

    [MessageContract(WrapperName = "GetListDefinitions", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListDefinitionsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A Boolean body member defaults to false, so a request built with the parameterless or
        /// header-only constructor sends false here.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Boolean IncludeDeleted;

        public GetListDefinitionsRequest()
        {
        }

        public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passing true sends IncludeDeleted as true. Using the header-only overload instead gives
        /// the same message as passing false.
        /// </summary>
        public GetListDefinitionsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Boolean includeDeleted) : base(soCredentials, timeZone)
        {
            IncludeDeleted = includeDeleted;
        }
    }

    [MessageContract(WrapperName = "GetListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A plain string that may be null or empty; no check is made here, and the value is sent
        /// unchanged.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public String Name;

        public GetListEntityByNameRequest()
        {
        }

        public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             String name) : base(soCredentials, timeZone)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Carries two body members. Name at Order 0 is written before ListEntity at Order 1 inside the
    /// wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "SaveListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public String Name;

        /// <summary>
        /// Serialized as a nested element according to ListEntity's own contract; the shorter
        /// constructors leave it null.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public ListEntity ListEntity;

        public SaveListEntityByNameRequest()
        {
        }

        public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments are assigned in the same sequence as the members' Order values: Name first,
        /// then ListEntity.
        /// </summary>
        public SaveListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             String name,  ListEntity listEntity) : base(soCredentials, timeZone)
        {
            Name = name;
            ListEntity = listEntity;
        }
    }

    /// <summary>
    /// Has the same single Name body as GetListEntityByNameRequest, so only the wrapper name tells
    /// the two requests apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "DeleteListEntityByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteListEntityByNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public String Name;

        public DeleteListEntityByNameRequest()
        {
        }

        public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteListEntityByNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             String name) : base(soCredentials, timeZone)
        {
            Name = name;
        }
    }

    /// <summary>
    /// Sends one ListItemEntity as the only body member; the parameterless and header-only
    /// constructors leave it null.
    /// </summary>
    [MessageContract(WrapperName = "SaveListItemEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ListItemEntity ListItemEntity;

        public SaveListItemEntityRequest()
        {
        }

        public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveListItemEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
              ListItemEntity listItemEntity) : base(soCredentials, timeZone)
        {
            ListItemEntity = listItemEntity;
        }
    }

    /// <summary>
    /// Two body members: the list definition id at Order 0 and a culture name at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SortListItems", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SortListItemsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        /// <summary>
        /// Passed through as a plain string with no culture lookup or validation in this class, so
        /// null or any name at all is sent unchanged.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public String CultureName;

        public SortListItemsRequest()
        {
        }

        public SortListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SortListItemsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId,  String cultureName) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            CultureName = cultureName;
        }
    }

    /// <summary>
    /// Three integer body members, written in the sequence definition id, item id, Direction.
    /// </summary>
    [MessageContract(WrapperName = "MoveListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class MoveListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        /// <summary>
        /// Direction is a plain Int32 with no enum or range check here, so any integer the caller
        /// passes is sent as is.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public Int32 Direction;

        public MoveListItemRequest()
        {
        }

        public MoveListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Each argument maps one-to-one onto the body member of the same name. For example, (7,
        /// 42, 1) gives UdListDefinitionId 7, ListItemId 42 and Direction 1.
        /// </summary>
        public MoveListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId,  Int32 listItemId,  Int32 direction) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            Direction = direction;
        }
    }

    /// <summary>
    /// Identifies the list item by a numeric list-definition id plus an item id. The FromListName
    /// variant below uses a definition name instead.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        public GetVisibleForUserGroupsRequest()
        {
        }

        public GetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId,  Int32 listItemId) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
        }
    }

    /// <summary>
    /// Same body as GetVisibleForUserGroupsRequest, except that the first member is a string name
    /// in place of the numeric id.
    /// </summary>
    [MessageContract(WrapperName = "GetVisibleForUserGroupsFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Being a string, this member is null rather than 0 when left unset by the shorter
        /// constructors.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public String UdListDefinitionName;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        public GetVisibleForUserGroupsFromListNameRequest()
        {
        }

        public GetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             String udListDefinitionName,  Int32 listItemId) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
        }
    }

    /// <summary>
    /// Set counterpart of GetVisibleForUserGroupsRequest. It keeps the same first two members and
    /// adds an array of SelectableMDOListItem at Order 2.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroups", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetVisibleForUserGroupsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        /// <summary>
        /// Assigned by reference from the constructor argument, and null when the shorter
        /// constructors are used; no length or content check is made here.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public SelectableMDOListItem[] UserGroups;

        public SetVisibleForUserGroupsRequest()
        {
        }

        public SetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the three body fields in their Order sequence after the base constructor has
        /// taken the headers.
        /// </summary>
        public SetVisibleForUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId,  Int32 listItemId,  SelectableMDOListItem[] userGroups) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            UserGroups = userGroups;
        }
    }

    /// <summary>
    /// Name-addressed form of SetVisibleForUserGroupsRequest. Member order and types match it
    /// except for the first member.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroupsFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetVisibleForUserGroupsFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public String UdListDefinitionName;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        /// <summary>
        /// Same type and position as UserGroups in SetVisibleForUserGroupsRequest, so both requests
        /// carry the group list in the same form.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public SelectableMDOListItem[] UserGroups;

        public SetVisibleForUserGroupsFromListNameRequest()
        {
        }

        public SetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SetVisibleForUserGroupsFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             String udListDefinitionName,  Int32 listItemId,  SelectableMDOListItem[] userGroups) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            UserGroups = userGroups;
        }
    }

    /// <summary>
    /// Four body members, serialized in this sequence: definition id, item id, an array of
    /// user-group ids and an Enable flag.
    /// </summary>
    [MessageContract(WrapperName = "SetVisibleForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetVisibleForUserGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Int32 UdListDefinitionId;

        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Int32 ListItemId;

        /// <summary>
        /// Although the member name is singular, its type is an Int32 array, so one message can
        /// carry several group ids.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public Int32[] UserGroupId;

        /// <summary>
        /// Defaults to false with the shorter constructors, so a request built that way carries
        /// false unless Enable is assigned before sending.
        /// </summary>
        [MessageBodyMember(Namespace= "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public Boolean Enable;

        public SetVisibleForUserGroupRequest()
        {
        }

        public SetVisibleForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, the arguments (5, 12, new[] {3, 4}, true) give UdListDefinitionId 5,
        /// ListItemId 12, UserGroupId {3, 4} and Enable true, sent in that sequence.
        /// </summary>
        public SetVisibleForUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
             Int32 udListDefinitionId,  Int32 listItemId,  Int32[] userGroupId,  Boolean enable) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            UserGroupId = userGroupId;
            Enable = enable;
        }
    }

}
