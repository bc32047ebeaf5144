/*
 * Defines the request message contracts for a WCF list service. Each class describes one
 * operation's SOAP body as a wrapper element named after the operation, in one shared namespace,
 * holding its fields in a fixed order. Every class inherits from SoWcfAuthenticatedRequest and has
 * three constructors: an empty one, one that hands the credentials and time zone headers to the
 * base, and one that also fills every body field. Most operations come in pairs that differ only
 * in how the list definition is addressed, by numeric id or by name string. The classes only carry
 * data and do not check ids, names or arrays.
 */
namespace ZenreTix.Services87.Wcf.WcfListService
{
    using System.ServiceModel;

    #region Message Classes

    /// <summary>
    /// IsWrapped = true puts the body members inside one element named by WrapperName in
    /// WrapperNamespace. That element name matches the class name without the Request suffix, here
    /// and in every class below. Changing either string changes the element callers must send.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetListItemsForUserGroupRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes where this member sits inside the wrapper. Each class numbers its members 0,
        /// 1, 2, … in declaration order. The element name defaults to the field name, so renaming
        /// or reordering a field changes the message format existing callers rely on.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// This is a plain int, so an omitted value cannot be told apart from 0 once the request is
        /// built.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int GroupId;

        /// <summary>
        /// This constructor leaves every body member at its default: 0 for ints, false for bools
        /// and null for strings and arrays. Code using it must set the fields afterwards. Each
        /// class has the same empty constructor.
        /// </summary>
        public GetListItemsForUserGroupRequest()
        {
        }

        /// <summary>
        /// Passes only the two headers to the base and leaves the body fields at their defaults. A
        /// caller can then assign the public fields one by one.
        /// </summary>
        public GetListItemsForUserGroupRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The full constructor forwards the headers to the base first, then copies each argument
        /// into the field of the same name. The other classes repeat this pattern.
        /// </summary>
        public GetListItemsForUserGroupRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int groupId)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            GroupId = groupId;
        }
    }

    /// <summary>
    /// This is the name-addressed twin of GetListItemsForUserGroupRequest. A string
    /// UdListDefinitionName takes the place of the int id, while GroupId stays at Order 1, so both
    /// variants have the same shape apart from the first member.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForUserGroupFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetListItemsForUserGroupFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Being a reference type, this name is null after the empty or header-only constructor
        /// unless it is set. Nothing here rejects null or an empty string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int GroupId;

        public GetListItemsForUserGroupFromListNameRequest()
        {
        }

        public GetListItemsForUserGroupFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetListItemsForUserGroupFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int groupId)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            GroupId = groupId;
        }
    }

    /// <summary>
    /// Besides the list definition and user group, this request carries a batch of list item ids
    /// and a single Enable flag. The flag applies to the whole array; there is no per-item value.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetListItemsForUserGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// The field is named UsergroupId here, while the Get requests use GroupId. Because the
        /// element name follows the field name, the two operations expect differently named
        /// elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int UsergroupId;

        /// <summary>
        /// The array is stored by reference, so later changes to the caller's array show up in this
        /// request until it is serialized. A null array and an empty array remain different values.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int[] ListItemIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool Enable;

        public SetListItemsForUserGroupRequest()
        {
        }

        public SetListItemsForUserGroupRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Order of assignment does not matter here. Only the MessageBodyMember Order values decide
        /// the element sequence on the wire.
        /// </summary>
        public SetListItemsForUserGroupRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int usergroupId,
            int[] listItemIds,
            bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            UsergroupId = usergroupId;
            ListItemIds = listItemIds;
            Enable = enable;
        }
    }

    /// <summary>
    /// This is the name-addressed variant of SetListItemsForUserGroupRequest, with the same four
    /// members at the same Order positions.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForUserGroupFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetListItemsForUserGroupFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int UsergroupId;

        /// <summary>
        /// This field is spelled ListItemsID, unlike ListItemIds in the id-addressed twin. The
        /// element name follows this exact spelling and casing, so the two operations expect
        /// different element names for the item array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int[] ListItemsID;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool Enable;

        public SetListItemsForUserGroupFromListNameRequest()
        {
        }

        public SetListItemsForUserGroupFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetListItemsForUserGroupFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int usergroupId,
            int[] listItemsID,
            bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            UsergroupId = usergroupId;
            ListItemsID = listItemsID;
            Enable = enable;
        }
    }

    /// <summary>
    /// Fetches headings for one list item within a list definition. It is paired with
    /// GetHeadingsForListItemFromListNameRequest, whose wrapper name does not follow the shorter
    /// GetHeadings name of this one.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetHeadingsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ListItemId;

        /// <summary>
        /// As a bool, ShowDeleted is false whenever the field is not set, so leaving it out is the
        /// same as passing false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool ShowDeleted;

        public GetHeadingsRequest()
        {
        }

        public GetHeadingsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetHeadingsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int listItemId,
            bool showDeleted)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            ShowDeleted = showDeleted;
        }
    }

    /// <summary>
    /// Same members and order as GetHeadingsRequest, except the list definition is given by name at
    /// Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingsForListItemFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ListItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool ShowDeleted;

        public GetHeadingsForListItemFromListNameRequest()
        {
        }

        public GetHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int listItemId,
            bool showDeleted)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            ShowDeleted = showDeleted;
        }
    }

    /// <summary>
    /// This save request sends whole SelectableMDOListItem objects instead of bare ids, so each
    /// heading travels with whatever data that type serializes.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveHeadingsForListItemFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ListItemId;

        /// <summary>
        /// The array is assigned by reference, as with the int arrays. Elements are serialized in
        /// array order.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public SelectableMDOListItem[] Headings;

        public SaveHeadingsForListItemFromListDefinitionRequest()
        {
        }

        public SaveHeadingsForListItemFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveHeadingsForListItemFromListDefinitionRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int listItemId,
            SelectableMDOListItem[] headings)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            Headings = headings;
        }
    }

    /// <summary>
    /// This is the name-addressed twin of SaveHeadingsForListItemFromListDefinitionRequest. The
    /// headings array sits at Order 2 in both.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ListItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public SelectableMDOListItem[] Headings;

        public SaveHeadingsForListItemFromListNameRequest()
        {
        }

        public SaveHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveHeadingsForListItemFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int listItemId,
            SelectableMDOListItem[] headings)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            Headings = headings;
        }
    }

    /// <summary>
    /// This is the reverse of the heading lookup: it asks for list items under one heading inside a
    /// list definition, identified by two ints.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetListItemsForHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int HeadingId;

        public GetListItemsForHeadingRequest()
        {
        }

        public GetListItemsForHeadingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetListItemsForHeadingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int headingId)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingId = headingId;
        }
    }

    /// <summary>
    /// Same as GetListItemsForHeadingRequest, but the list definition is addressed by name at Order
    /// 0.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class GetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int HeadingId;

        public GetListItemsForHeadingFromListNameRequest()
        {
        }

        public GetListItemsForHeadingFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetListItemsForHeadingFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int headingId)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            HeadingId = headingId;
        }
    }

    /// <summary>
    /// Mirrors SetListItemsForUserGroupRequest with HeadingId in place of the user group. It has
    /// one id array and one Enable flag for the whole batch.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetListItemsForHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int HeadingId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int[] ListItemIds;

        /// <summary>
        /// Enable defaults to false, so a request built with the header-only constructor and no
        /// assignment carries false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool Enable;

        public SetListItemsForHeadingRequest()
        {
        }

        public SetListItemsForHeadingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetListItemsForHeadingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int headingId,
            int[] listItemIds,
            bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingId = headingId;
            ListItemIds = listItemIds;
            Enable = enable;
        }
    }

    /// <summary>
    /// This is the name-addressed twin of SetListItemsForHeadingRequest. Unlike the user group
    /// pair, both classes here use the same ListItemIds spelling.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int HeadingId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int[] ListItemIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool Enable;

        public SetListItemsForHeadingFromListNameRequest()
        {
        }

        public SetListItemsForHeadingFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetListItemsForHeadingFromListNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            string udListDefinitionName,
            int headingId,
            int[] listItemIds,
            bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            HeadingId = headingId;
            ListItemIds = listItemIds;
            Enable = enable;
        }
    }

    /// <summary>
    /// This goes the other way from SetListItemsForHeadingRequest: one list item and an array of
    /// heading ids, with one Enable flag that applies to every id in the array. It has no
    /// name-addressed twin.
    /// </summary>
    [MessageContract(WrapperName = "SetHeadingsForListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetHeadingsForListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int ListItemId;

        /// <summary>
        /// Assigned by reference and not checked, so a null, empty or duplicate-containing array
        /// passes through as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int[] HeadingIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public bool Enable;

        public SetHeadingsForListItemRequest()
        {
        }

        public SetHeadingsForListItemRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetHeadingsForListItemRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int listItemId,
            int[] headingIds,
            bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            HeadingIds = headingIds;
            Enable = enable;
        }
    }

    /// <summary>
    /// Only an id array is sent, with no separate rank numbers, so any rank must come from the
    /// array contents. Reordering the array gives a different request.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnHeadings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetRankOnHeadingsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// An empty array and a null array both serialize as valid values here. Nothing in the
        /// class rejects either one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] HeadingIds;

        public SetRankOnHeadingsRequest()
        {
        }

        public SetRankOnHeadingsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetRankOnHeadingsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int udListDefinitionId,
            int[] headingIds)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingIds = headingIds;
        }
    }

    /// <summary>
    /// Unlike the list requests, this one is keyed by SaleTypeStageLinkId instead of a list
    /// definition. Its body has the same shape as SetRankOnSaleDocumentRequest: one int and one int
    /// array.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetRankOnSaleActivityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleTypeStageLinkId;

        /// <summary>
        /// This field is spelled ItemsIds, so the element name differs from the ListItemIds and
        /// HeadingIds members elsewhere.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleActivityRequest()
        {
        }

        public SetRankOnSaleActivityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetRankOnSaleActivityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int saleTypeStageLinkId,
            int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Same member names, types and order as SetRankOnSaleActivityRequest. Only the wrapper name
    /// tells the two operations apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SetRankOnSaleDocumentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SaleTypeStageLinkId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleDocumentRequest()
        {
        }

        public SetRankOnSaleDocumentRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetRankOnSaleDocumentRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int saleTypeStageLinkId,
            int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }


    #endregion Message Classes
}
