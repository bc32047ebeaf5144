/*
 * Defines WCF message contracts that carry the arguments of list-service calls: reading and
 * setting item-to-heading links, sending ordered id arrays for ranking, and getting, saving,
 * adding and deleting list items. Each class derives from SoWcfAuthenticatedRequest and passes a
 * credentials header and a time zone header to that base constructor, then stores the call's
 * arguments in public fields. WCF writes those fields as child elements of a wrapper element named
 * by WrapperName, in ascending Order, all in one namespace. Many operations come in pairs that
 * differ only in naming the list definition by integer id or by string name. The classes hold no
 * logic and share no state.
 */
namespace ZenreTix.Services85.Wcf.WcfListService
{
    using System.Xml.Serialization;
    using System.ServiceModel;



    /// <summary>
    /// IsWrapped = true makes the body a single element named GetListItemsForHeadingFromListName in
    /// the given namespace, with each MessageBodyMember as a child; renaming the wrapper or
    /// namespace changes the wire contract both sides must agree on.
    /// </summary>
    [MessageContract(WrapperName = "GetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 puts the list name first inside the wrapper. The string is stored as given, so a
        /// null or empty name reaches the service unchecked by this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        /// <summary>
        /// Order 1 puts the heading id after the list name; changing either Order value swaps their
        /// element order on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int HeadingId;

        /// <summary>
        /// Leaves every body member at its default (null string, 0) and calls the base
        /// parameterless constructor, so an instance can be built first and filled field by field.
        /// </summary>
        public GetListItemsForHeadingFromListNameRequest()
        {
        }

        /// <summary>
        /// Forwards only the two headers to the base; the body members stay at their defaults until
        /// set directly.
        /// </summary>
        public GetListItemsForHeadingFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets both headers through the base constructor before the body fields are assigned, so
        /// the base is fully constructed when UdListDefinitionName and HeadingId are written.
        /// </summary>
        public GetListItemsForHeadingFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int headingId) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.HeadingId = headingId;
        }
    }


    /// <summary>
    /// Identifies the list definition by integer id; SetListItemsForHeadingFromListNameRequest
    /// carries the same body with a string name in place of the id.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeading", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetListItemsForHeadingRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 to 3 fixes the element sequence: definition id, heading id, item id array, then
        /// the Enable flag.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int HeadingId;

        /// <summary>
        /// The array reference is kept as passed, so a caller that changes the array before the
        /// message is sent changes what is sent. A null array and an empty array are both accepted
        /// here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int[] ListItemIds;

        /// <summary>
        /// A bool with no default set elsewhere; the two-argument and parameterless constructors
        /// leave it false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool Enable;

        /// <summary>
        /// Example of the default state: UdListDefinitionId 0, HeadingId 0, ListItemIds null,
        /// Enable false.
        /// </summary>
        public SetListItemsForHeadingRequest()
        {
        }

        /// <summary>
        /// Only the headers are set; the caller must fill all four body fields afterwards or they
        /// are sent as 0, 0, null and false.
        /// </summary>
        public SetListItemsForHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same name with no checks, so for example
        /// listItemIds of {4, 9} with enable true is sent exactly as those two ids and true.
        /// </summary>
        public SetListItemsForHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int headingId, int[] listItemIds, bool enable) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.HeadingId = headingId;
            this.ListItemIds = listItemIds;
            this.Enable = enable;
        }
    }

    /// <summary>
    /// Same four-element body as SetListItemsForHeadingRequest, except Order 0 holds a string list
    /// name rather than an int id.
    /// </summary>
    [MessageContract(WrapperName = "SetListItemsForHeadingFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetListItemsForHeadingFromListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int HeadingId;

        /// <summary>
        /// Stored by reference like the id-based variant; null is not replaced with an empty array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int[] ListItemIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool Enable;

        public SetListItemsForHeadingFromListNameRequest()
        {
        }

        public SetListItemsForHeadingFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the name, heading id, item ids and flag in that order after the base receives
        /// the headers; the assignment order has no effect on element order, which Order sets.
        /// </summary>
        public SetListItemsForHeadingFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int headingId, int[] listItemIds, bool enable) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.HeadingId = headingId;
            this.ListItemIds = listItemIds;
            this.Enable = enable;
        }
    }

    /// <summary>
    /// Reverses the direction of the heading request: one list item id and an array of heading ids,
    /// with an Enable flag.
    /// </summary>
    [MessageContract(WrapperName = "SetHeadingsForListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetHeadingsForListItemRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int ListItemId;

        /// <summary>
        /// Order 2 places the heading id array after the definition id and the single list item id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int[] HeadingIds;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool Enable;

        public SetHeadingsForListItemRequest()
        {
        }

        public SetHeadingsForListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores all four arguments unchanged; headingIds of {} and null are both passed through
        /// as given.
        /// </summary>
        public SetHeadingsForListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId, int[] headingIds, bool enable) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.ListItemId = listItemId;
            this.HeadingIds = headingIds;
            this.Enable = enable;
        }
    }

    /// <summary>
    /// Carries a definition id and an ordered array of heading ids; the array order is the only
    /// positional data in the body, so it is sent in the order the caller builds it.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnHeadings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnHeadingsRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Serialized after UdListDefinitionId because of Order 1. No length or duplicate check is
        /// made here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] HeadingIds;

        public SetRankOnHeadingsRequest()
        {
        }

        public SetRankOnHeadingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference, so reordering the array after construction changes
        /// the order that is sent.
        /// </summary>
        public SetRankOnHeadingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int[] headingIds) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.HeadingIds = headingIds;
        }
    }

    /// <summary>
    /// Same two-member shape as SetRankOnSaleDocumentRequest; only WrapperName differs, and that
    /// name is what tells the two calls apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnSaleActivityRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SaleTypeStageLinkId;

        /// <summary>
        /// ItemsIds holds the ordered ids at Order 1, after SaleTypeStageLinkId at Order 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleActivityRequest()
        {
        }

        public SetRankOnSaleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both body fields after the base constructor; with saleTypeStageLinkId 3 and
        /// itemsIds {8, 2}, the body carries 3 followed by the array 8, 2.
        /// </summary>
        public SetRankOnSaleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeStageLinkId, int[] itemsIds) :
                base(soCredentials, timeZone)
        {
            this.SaleTypeStageLinkId = saleTypeStageLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Body matches SetRankOnSaleActivityRequest field for field; keeping the two WrapperName
    /// values distinct keeps the operations separate.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnSaleDocumentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SaleTypeStageLinkId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleDocumentRequest()
        {
        }

        public SetRankOnSaleDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the link id and the array reference with no copy or validation.
        /// </summary>
        public SetRankOnSaleDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeStageLinkId, int[] itemsIds) :
                base(soCredentials, timeZone)
        {
            this.SaleTypeStageLinkId = saleTypeStageLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Uses ProjectTypeStatusLinkId where the sale variants use SaleTypeStageLinkId; otherwise the
    /// body shape is the same.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnProjectActivityRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectTypeStatusLinkId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnProjectActivityRequest()
        {
        }

        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns both fields as given; the array is not copied, so later edits by the caller show
        /// up in the request.
        /// </summary>
        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeStatusLinkId, int[] itemsIds) :
                base(soCredentials, timeZone)
        {
            this.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Shares its body layout with SetRankOnProjectActivityRequest and differs only by WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetRankOnProjectDocumentRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ProjectTypeStatusLinkId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnProjectDocumentRequest()
        {
        }

        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Same pattern as the other rank constructors: headers go to the base, then the link id
        /// and ordered id array are stored.
        /// </summary>
        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeStatusLinkId, int[] itemsIds) :
                base(soCredentials, timeZone)
        {
            this.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            this.ItemsIds = itemsIds;
        }
    }

    /// <summary>
    /// Requests all items of a list definition by id; IncludeDeleted is the only other body member.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Left false by the parameterless and two-argument constructors, so deleted items are
        /// excluded unless the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool IncludeDeleted;

        public GetAllFromListDefinitionRequest()
        {
        }

        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and flag directly; no range check is made on udListDefinitionId, so 0 or a
        /// negative value is sent as is.
        /// </summary>
        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, bool includeDeleted) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Name-based counterpart of GetAllFromListDefinitionRequest with the same Order layout.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAllFromListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public bool IncludeDeleted;

        public GetAllFromListNameRequest()
        {
        }

        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the name and flag unchanged; a null name is allowed by this constructor.
        /// </summary>
        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, bool includeDeleted) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// Sends a whole array of ListItemEntity values for one list definition id.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Order 1 places the item array after the id. A null Items field is sent as null, which
        /// differs from an empty array on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ListItemEntity[] Items;

        public SaveAllFromListDefinitionRequest()
        {
        }

        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The items array reference is stored as passed, so the entities in it are the caller's
        /// own instances.
        /// </summary>
        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, ListItemEntity[] items) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.Items = items;
        }
    }

    /// <summary>
    /// Name-based counterpart of SaveAllFromListDefinitionRequest; only the type of the Order 0
    /// member differs.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveAllFromListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ListItemEntity[] Items;

        public SaveAllFromListNameRequest()
        {
        }

        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the name and items without checks.
        /// </summary>
        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity[] items) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.Items = items;
        }
    }

    /// <summary>
    /// Carries a single ListItemEntity rather than an array, alongside the definition id.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// A reference to one entity; left null by the shorter constructors, so it must be set
        /// before sending.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ListItemEntity Item;

        public AddFromListDefinitionRequest()
        {
        }

        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id and the entity reference as given.
        /// </summary>
        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, ListItemEntity item) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
            this.Item = item;
        }
    }

    /// <summary>
    /// Name-based counterpart of AddFromListDefinitionRequest, with the list name at Order 0 and
    /// the entity at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AddFromListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public ListItemEntity Item;

        public AddFromListNameRequest()
        {
        }

        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the name and the entity reference after the base receives the headers.
        /// </summary>
        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity item) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
            this.Item = item;
        }
    }

    /// <summary>
    /// Body has a single member, the definition id, so the wrapper contains one child element.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int UdListDefinitionId;

        public DeleteAllFromListDefinitionRequest()
        {
        }

        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The only body assignment; with the two-argument constructor the id would stay 0.
        /// </summary>
        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionId = udListDefinitionId;
        }
    }

    /// <summary>
    /// Name-based counterpart of DeleteAllFromListDefinitionRequest, identifying the list by
    /// string.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAllFromListNameRequest : SoWcfAuthenticatedRequest
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string UdListDefinitionName;

        public DeleteAllFromListNameRequest()
        {
        }

        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the name unchanged; an empty string is sent as an empty element value.
        /// </summary>
        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName) :
                base(soCredentials, timeZone)
        {
            this.UdListDefinitionName = udListDefinitionName;
        }
    }

    /// <summary>
    /// Identifies one item by Id together with its list definition id; both ints are needed in the
    /// body.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListDefinition", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 puts the item Id before UdListDefinitionId; swapping the Order values would swap
        /// the two ints on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int UdListDefinitionId;

        public GetFromListDefinitionRequest()
        {
        }

        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameter order matches field order: id first, then udListDefinitionId, so
        /// GetFromListDefinitionRequest(c, t, 12, 5) sends Id 12 and UdListDefinitionId 5.
        /// </summary>
        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId) :
                base(soCredentials, timeZone)
        {
            this.Id = id;
            this.UdListDefinitionId = udListDefinitionId;
        }
    }
}
