/*
 * Defines the request message contracts for a list service over WCF. Each class describes one
 * operation's wrapped SOAP body: the wrapper element carries the operation name, and the
 * parameters are body members ordered inside it under one shared XML namespace. All seventeen
 * classes derive from SoWcfAuthenticatedRequest. Each offers three constructors: an empty one, one
 * that hands a credentials header and a time zone header to the base class, and one that also
 * fills every body field. Several operations come in pairs that address a user-defined list either
 * by integer id or by name string. The classes only hold values and do no checking or lookup of
 * their own.
 */
using System.ServiceModel;

using ZenreTix.Services88.Wcf;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    //1) getHeadings
    [MessageContract(WrapperName = "GetHeadings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHeadingsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this element first inside the wrapper. With no Name given, the field name
        /// becomes the element name. The Order value, the member namespace and the field name
        /// together fix the wire shape, so renaming, reordering or re-namespacing a field changes
        /// the contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int ListItemId;
        /// <summary>
        /// A bool always has a value, so a request that never sets this flag is sent with false
        /// rather than left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public bool ShowDeleted;


        /// <summary>
        /// The parameterless constructor runs the base class's parameterless constructor and leaves
        /// every body field at its default: 0 for ints, false for bools and null for strings and
        /// arrays. Callers can then build the request field by field.
        /// </summary>
        public GetHeadingsRequest() {}
        /// <summary>
        /// This overload fills only the two headers through the base constructor.
        /// UdListDefinitionId and ListItemId stay 0 and ShowDeleted stays false until they are
        /// assigned, so a request sent without assigning them carries those defaults.
        /// </summary>
        public GetHeadingsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// This overload forwards the headers to the base class, then copies each body argument
        /// into its field one to one, with no validation. Negative or zero ids pass through
        /// unchanged.
        /// </summary>
        public GetHeadingsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int listItemId,
                bool showDeleted) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            ShowDeleted = showDeleted;
        }
    }
    //2) GetHeadingsForListItemFromListName
    [MessageContract(WrapperName = "GetHeadingsForListItemFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The name variant of operation 1 swaps the integer definition id for a string. The string
        /// is stored exactly as passed, including null or empty, and is neither trimmed nor
        /// resolved here. The other two members keep the same order slots as in GetHeadingsRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public string UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int ListItemId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public bool ShowDeleted;


        /// <summary>
        /// The empty constructor leaves UdListDefinitionName null and ListItemId 0, so both must be
        /// set before use.
        /// </summary>
        public GetHeadingsForListItemFromListNameRequest() {}
        public GetHeadingsForListItemFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// As in operation 1, the headers go to the base class and the three body values are
        /// assigned directly.
        /// </summary>
        public GetHeadingsForListItemFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string udListDefinitionName,
                int listItemId,
                bool showDeleted) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            ShowDeleted = showDeleted;
        }
    }
    //3) SaveHeadingsForListItemFromListDefinition
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingsForListItemFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int ListItemId;
        /// <summary>
        /// Headings is an array of SelectableMDOListItem. The constructor stores the caller's array
        /// reference rather than a copy, so changes the caller makes to that array before the
        /// message is serialized appear in the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public SelectableMDOListItem[] Headings;


        /// <summary>
        /// Headings stays null after this constructor. A request sent that way carries no array,
        /// which differs from sending an empty array.
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionRequest() {}
        public SaveHeadingsForListItemFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The argument order (definition id, list item id, headings) mirrors the Order values 0, 1
        /// and 2 on the fields.
        /// </summary>
        public SaveHeadingsForListItemFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int listItemId,
                SelectableMDOListItem[] headings) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            Headings = headings;
        }
    }
    //4) SaveHeadingsForListItemFromListName
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the save counterpart keyed by list name instead of definition id. The field
        /// layout is otherwise identical to SaveHeadingsForListItemFromListDefinitionRequest, so
        /// both differ on the wire only by wrapper name and the type of the Order 0 element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public string UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int ListItemId;
        /// <summary>
        /// The headings array is held by reference, the same as in operation 3.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public SelectableMDOListItem[] Headings;


        public SaveHeadingsForListItemFromListNameRequest() {}
        public SaveHeadingsForListItemFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The headers go to the base class. The name, item id and array reference are assigned as
        /// given.
        /// </summary>
        public SaveHeadingsForListItemFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string udListDefinitionName,
                int listItemId,
                SelectableMDOListItem[] headings) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            Headings = headings;
        }
    }
    //5) GetListItemsForHeading
    [MessageContract(WrapperName = "GetListItemsForHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetListItemsForHeadingRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// From operation 5 onward the key changes direction: operations 1 to 4 identify a list
        /// item and carry headings, while operations 5 to 8 identify a heading and carry list
        /// items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        /// <summary>
        /// HeadingId sits at Order 1, the slot that ListItemId occupies in the heading requests.
        /// The element name differs, so the two cannot be swapped on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int HeadingId;


        /// <summary>
        /// With the empty constructor, both ints stay 0 until they are assigned.
        /// </summary>
        public GetListItemsForHeadingRequest() {}
        public GetListItemsForHeadingRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// Two body values are copied after the headers reach the base class.
        /// </summary>
        public GetListItemsForHeadingRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int headingId) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingId = headingId;
        }
    }
    //6) GetListItemsForHeadingFromListName
    [MessageContract(WrapperName = "GetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the name-keyed version of operation 5. The string is passed along without lookup
        /// or checking.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public string UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int HeadingId;


        public GetListItemsForHeadingFromListNameRequest() {}
        public GetListItemsForHeadingFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The definition name and heading id are stored exactly as given.
        /// </summary>
        public GetListItemsForHeadingFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string udListDefinitionName,
                int headingId) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            HeadingId = headingId;
        }
    }
    //7) SetListItemsForHeading
    [MessageContract(WrapperName = "SetListItemsForHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetListItemsForHeadingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int HeadingId;
        /// <summary>
        /// ListItemIds holds several ids in one message. The array reference is kept as passed, and
        /// its element order is kept when serialized.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public int[] ListItemIds;
        /// <summary>
        /// The message carries one Enable flag for the whole ListItemIds array, so enabling some
        /// ids and disabling others in the same call is not expressible. That takes two requests.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]		
		public bool Enable;


        public SetListItemsForHeadingRequest() {}
        public SetListItemsForHeadingRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The parameters follow the field Order: definition id, heading id, item ids, then the
        /// flag.
        /// </summary>
        public SetListItemsForHeadingRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int headingId,
                int[] listItemIds,
                bool enable) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingId = headingId;
            ListItemIds = listItemIds;
            Enable = enable;
        }
    }
    //8) SetListItemsForHeadingFromListName
    [MessageContract(WrapperName = "SetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the name-keyed twin of operation 7, with the same four-slot layout except that
        /// Order 0 is a string.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public string UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int HeadingId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public int[] ListItemIds;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]		
		public bool Enable;


        public SetListItemsForHeadingFromListNameRequest() {}
        public SetListItemsForHeadingFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The headers are forwarded to the base class. The name, heading id, array reference and
        /// flag are assigned unchanged.
        /// </summary>
        public SetListItemsForHeadingFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string udListDefinitionName,
                int headingId,
                int[] listItemIds,
                bool enable) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            HeadingId = headingId;
            ListItemIds = listItemIds;
            Enable = enable;
        }
    }
    //9) SetHeadingsForListItem
    [MessageContract(WrapperName = "SetHeadingsForListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetHeadingsForListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int ListItemId;
        /// <summary>
        /// This mirrors operation 7 with the roles reversed: one list item id and many heading ids,
        /// under a single shared Enable flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]		
		public int[] HeadingIds;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]		
		public bool Enable;


        public SetHeadingsForListItemRequest() {}
        public SetHeadingsForListItemRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The list item id, the heading id array reference and the flag are stored as given, after
        /// the base class receives the headers.
        /// </summary>
        public SetHeadingsForListItemRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int listItemId,
                int[] headingIds,
                bool enable) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            HeadingIds = headingIds;
            Enable = enable;
        }
    }
    //10) SetRankOnHeadings
    [MessageContract(WrapperName = "SetRankOnHeadings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnHeadingsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        /// <summary>
        /// HeadingIds is the only payload besides the definition id. The array is sent in the order
        /// the caller built it, and the constructor keeps the caller's reference.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int[] HeadingIds;


        public SetRankOnHeadingsRequest() {}
        public SetRankOnHeadingsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The definition id and the array reference are copied after the header hand-off.
        /// </summary>
        public SetRankOnHeadingsRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                int[] headingIds) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingIds = headingIds;
        }
    }
    //11) SetRankOnSaleActivity
    [MessageContract(WrapperName = "SetRankOnSaleActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnSaleActivityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Operations 11 to 14 share one shape: a single link id followed by an ItemsIds array.
        /// Operations 11 and 12 use SaleTypeStageLinkId, while 13 and 14 use
        /// ProjectTypeStatusLinkId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int SaleTypeStageLinkId;
        /// <summary>
        /// ItemsIds keeps the caller's array reference and element order. A null array is stored as
        /// null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int[] ItemsIds;


        public SetRankOnSaleActivityRequest() {}
        public SetRankOnSaleActivityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The link id and the array reference are assigned directly, with no check that the array
        /// is non-empty.
        /// </summary>
        public SetRankOnSaleActivityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int saleTypeStageLinkId,
                int[] itemsIds) : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }
    //12) SetRankOnSaleDocument
    [MessageContract(WrapperName = "SetRankOnSaleDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnSaleDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field layout is identical to SetRankOnSaleActivityRequest. Only WrapperName tells
        /// the two messages apart.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int SaleTypeStageLinkId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int[] ItemsIds;


        public SetRankOnSaleDocumentRequest() {}
        public SetRankOnSaleDocumentRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The same assignment pattern as operation 11 applies.
        /// </summary>
        public SetRankOnSaleDocumentRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int saleTypeStageLinkId,
                int[] itemsIds) : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }
    //13) SetRankOnProjectActivity
    [MessageContract(WrapperName = "SetRankOnProjectActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnProjectActivityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The link id here is named ProjectTypeStatusLinkId, so its element name differs from the
        /// sale variants even though the type and order match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int ProjectTypeStatusLinkId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int[] ItemsIds;


        public SetRankOnProjectActivityRequest() {}
        public SetRankOnProjectActivityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        public SetRankOnProjectActivityRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int projectTypeStatusLinkId,
                int[] itemsIds) : base(soCredentials, timeZone)
        {
            ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            ItemsIds = itemsIds;
        }
    }
    //14) SetRankOnProjectDocument
    [MessageContract(WrapperName = "SetRankOnProjectDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetRankOnProjectDocumentRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field layout is identical to SetRankOnProjectActivityRequest. Only WrapperName
        /// differs.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int ProjectTypeStatusLinkId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public int[] ItemsIds;


        public SetRankOnProjectDocumentRequest() {}
        public SetRankOnProjectDocumentRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The project link id and the array reference are stored as given.
        /// </summary>
        public SetRankOnProjectDocumentRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int projectTypeStatusLinkId,
                int[] itemsIds) : base(soCredentials, timeZone)
        {
            ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            ItemsIds = itemsIds;
        }
    }
    //15) GetAllFromListDefinition
    [MessageContract(WrapperName = "GetAllFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        /// <summary>
        /// This flag is named IncludeDeleted, whereas operations 1 and 2 use ShowDeleted. Because
        /// element names come from field names, each spelling must stay as it is to keep its
        /// contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public bool IncludeDeleted;


        public GetAllFromListDefinitionRequest() {}
        public GetAllFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The definition id and the deleted flag are copied after the headers go to the base
        /// class.
        /// </summary>
        public GetAllFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                bool includeDeleted) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            IncludeDeleted = includeDeleted;
        }
    }
    //16) GetAllFromListName
    [MessageContract(WrapperName = "GetAllFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the name-keyed counterpart of operation 15. The string and the flag are held
        /// without interpretation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public string UdListDefinitionName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public bool IncludeDeleted;


        public GetAllFromListNameRequest() {}
        public GetAllFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The headers are forwarded first, then the name and flag are assigned.
        /// </summary>
        public GetAllFromListNameRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                string udListDefinitionName,
                bool includeDeleted) : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            IncludeDeleted = includeDeleted;
        }
    }
    //17) SaveAllFromListDefinition
    [MessageContract(WrapperName = "SaveAllFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]		
		public int UdListDefinitionId;
        /// <summary>
        /// Items carries ListItemEntity objects rather than ids. The array reference is stored
        /// without copying, and null stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]		
		public ListItemEntity[] Items;


        /// <summary>
        /// With the empty constructor, UdListDefinitionId stays 0 and Items stays null until they
        /// are assigned.
        /// </summary>
        public SaveAllFromListDefinitionRequest() {}
        public SaveAllFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {}
        /// <summary>
        /// The definition id and the caller's item array are assigned directly after the base
        /// constructor takes the credentials and time zone headers.
        /// </summary>
        public SaveAllFromListDefinitionRequest(
                SoCredentialsHeader soCredentials,
                SoTimeZoneHeader timeZone,
                int udListDefinitionId,
                ListItemEntity[] items) : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            Items = items;
        }
    }
}
