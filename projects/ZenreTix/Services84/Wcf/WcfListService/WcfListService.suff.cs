/*
 * Defines WCF request message contracts for list operations. Every class wraps its fields in one
 * XML element named after the operation, in one shared namespace, and passes its credential and
 * time-zone headers to SoWcfAuthenticatedRequest through its constructors. A caller either creates
 * an empty request and fills the public fields, or uses the full constructor to set headers and
 * body in one step. When the message is serialized, the public fields marked as body members are
 * written inside the wrapper in ascending Order. The classes hold no logic, and each instance
 * carries only its own state.
 */
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfListService
{
    #region SaveHeadingsForListItemFromListName
    /// <summary>
    /// IsWrapped makes WCF emit the body members inside one element named by WrapperName in
    /// WrapperNamespace, and the peer matches on both, so renaming the wrapper or editing the
    /// namespace string breaks compatibility with anything built against this contract. This
    /// request names the list definition by string rather than by id, unlike
    /// SetHeadingsForListItemRequest below.
    /// </summary>
    [MessageContract(WrapperName = "SaveHeadingsForListItemFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveHeadingsForListItemFromListNameRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 puts this element first inside the wrapper. The Order values in a class fix the
        /// element sequence the peer expects, so adding a member means choosing its number with
        /// care.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string UdListDefinitionName;

        /// <summary>
        /// ListItemId is a value type, so a field that was never set is sent as 0 rather than left
        /// out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int ListItemId;

        /// <summary>
        /// Headings is sent as an array of SelectableMDOListItem, and a null array is stored as
        /// null with no check here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 2)]
        public SelectableMDOListItem[] Headings;

        /// <summary>
        /// Leaves UdListDefinitionName null, ListItemId 0 and Headings null while the base
        /// parameterless constructor runs implicitly, so the caller must supply credentials and
        /// fields afterwards. It also gives the serialization layer a way to create an instance
        /// before filling it.
        /// </summary>
        public SaveHeadingsForListItemFromListNameRequest() { }

        /// <summary>
        /// Hands only the credential and time-zone headers to the base class, and the body fields
        /// keep their defaults until assigned.
        /// </summary>
        public SaveHeadingsForListItemFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Sets the headers through the base constructor first, then copies each argument into its
        /// field without validation. The array reference is kept rather than copied, so changes the
        /// caller makes to it before sending show up in the request.
        /// </summary>
        public SaveHeadingsForListItemFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            ListItemId = listItemId;
            Headings = headings;
        }
    }
    #endregion
    #region SetHeadingsForListItem
    /// <summary>
    /// Unlike the Save variant above, this request targets the list definition by numeric id and
    /// carries only heading ids plus a flag, not heading objects.
    /// </summary>
    [MessageContract(WrapperName = "SetHeadingsForListItem", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetHeadingsForListItemRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int ListItemId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 2)]
        public int[] HeadingIds;

        /// <summary>
        /// Enable comes after HeadingIds at Order 3. With the parameterless constructor it stays
        /// false, so a caller who forgets to set it sends false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 3)]
        public bool Enable;

        public SetHeadingsForListItemRequest() { }

        public SetHeadingsForListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Follows the same pattern as the other full constructors: headers go to the base first,
        /// then plain field assignment with no check on the ids or on an empty or null HeadingIds
        /// array.
        /// </summary>
        public SetHeadingsForListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            ListItemId = listItemId;
            HeadingIds = headingIds;
            Enable = enable;
        }
    }
    #endregion

    #region SetRankOnHeadings
    /// <summary>
    /// Carries only a list definition id and an array of heading ids. The ids travel in the array's
    /// order, which is the only ordering information in this message.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnHeadings", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnHeadingsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int[] HeadingIds;

        /// <summary>
        /// A default instance has UdListDefinitionId 0 and HeadingIds null.
        /// </summary>
        public SetRankOnHeadingsRequest() { }

        public SetRankOnHeadingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetRankOnHeadingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, int[] headingIds)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            HeadingIds = headingIds;
        }
    }
    #endregion
    #region SetRankOnSaleActivity
    /// <summary>
    /// Has the same body shape as SetRankOnSaleDocumentRequest below, an int link id followed by an
    /// int array, and differs only in wrapper name, which is what tells the two operations apart on
    /// the wire.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleActivity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnSaleActivityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleTypeStageLinkId;

        /// <summary>
        /// ItemsIds keeps its element order in the message, and the full constructor stores the
        /// caller's array itself, not a copy.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleActivityRequest() { }

        public SetRankOnSaleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetRankOnSaleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeStageLinkId, int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }
    #endregion
    #region SetRankOnSaleDocument
    /// <summary>
    /// Has the same body layout as SetRankOnSaleActivityRequest and differs only in WrapperName, so
    /// using one class in place of the other sends the same fields to the other operation.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnSaleDocument", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnSaleDocumentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleTypeStageLinkId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnSaleDocumentRequest() { }

        public SetRankOnSaleDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetRankOnSaleDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeStageLinkId, int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            SaleTypeStageLinkId = saleTypeStageLinkId;
            ItemsIds = itemsIds;
        }
    }
    #endregion
    #region SetRankOnProjectActivity
    /// <summary>
    /// Uses the same two-member layout as the sale ranking requests but is keyed by
    /// ProjectTypeStatusLinkId instead of SaleTypeStageLinkId.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectActivity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnProjectActivityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectTypeStatusLinkId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnProjectActivityRequest() { }

        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetRankOnProjectActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeStatusLinkId, int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            ItemsIds = itemsIds;
        }
    }
    #endregion
    #region SetRankOnProjectDocument
    /// <summary>
    /// Project document counterpart of SetRankOnProjectActivityRequest, with matching field names,
    /// types and Order values, so only WrapperName separates the two.
    /// </summary>
    [MessageContract(WrapperName = "SetRankOnProjectDocument", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetRankOnProjectDocumentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ProjectTypeStatusLinkId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int[] ItemsIds;

        public SetRankOnProjectDocumentRequest() { }

        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SetRankOnProjectDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectTypeStatusLinkId, int[] itemsIds)
            : base(soCredentials, timeZone)
        {
            ProjectTypeStatusLinkId = projectTypeStatusLinkId;
            ItemsIds = itemsIds;
        }
    }
    #endregion
    #region GetAllFromListDefinition
    /// <summary>
    /// Keyed by list definition id. The paired GetAllFromListNameRequest carries the same
    /// IncludeDeleted flag but uses a string name in place of the id.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// IncludeDeleted is false after the parameterless constructor, so the flag is sent as
        /// false unless a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public bool IncludeDeleted;

        public GetAllFromListDefinitionRequest() { }

        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            IncludeDeleted = includeDeleted;
        }
    }
    #endregion
    #region GetAllFromListName
    /// <summary>
    /// Name-keyed twin of GetAllFromListDefinitionRequest. A null UdListDefinitionName is stored as
    /// is, because no constructor checks it.
    /// </summary>
    [MessageContract(WrapperName = "GetAllFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public bool IncludeDeleted;

        public GetAllFromListNameRequest() { }

        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            IncludeDeleted = includeDeleted;
        }
    }
    #endregion
    #region SaveAllFromListDefinition
    /// <summary>
    /// Sends a whole array of ListItemEntity values against a list definition id, and
    /// SaveAllFromListNameRequest below sends the same array keyed by name.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        /// <summary>
        /// Items may be empty or null, and nothing here rejects either case.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public ListItemEntity[] Items;

        public SaveAllFromListDefinitionRequest() { }

        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, ListItemEntity[] items)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            Items = items;
        }
    }
    #endregion
    #region SaveAllFromListName
    /// <summary>
    /// Name-keyed form of SaveAllFromListDefinitionRequest, with the string taking Order 0 and the
    /// item array Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SaveAllFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public ListItemEntity[] Items;

        public SaveAllFromListNameRequest() { }

        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public SaveAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity[] items)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            Items = items;
        }
    }
    #endregion
    #region AddFromListDefinition
    /// <summary>
    /// Carries a single ListItemEntity instead of an array, keyed by list definition id.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public ListItemEntity Item;

        public AddFromListDefinitionRequest() { }

        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public AddFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId, ListItemEntity item)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
            Item = item;
        }
    }
    #endregion
    #region AddFromListName
    /// <summary>
    /// Name-keyed form of AddFromListDefinitionRequest, with the same Item member at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "AddFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string UdListDefinitionName;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public ListItemEntity Item;

        public AddFromListNameRequest() { }

        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public AddFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName, ListItemEntity item)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
            Item = item;
        }
    }
    #endregion
    #region DeleteAllFromListDefinition
    /// <summary>
    /// Carries only the list definition id, so a request built with the parameterless constructor
    /// targets id 0 until the field is set.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAllFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int UdListDefinitionId;

        public DeleteAllFromListDefinitionRequest() { }

        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteAllFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionId = udListDefinitionId;
        }
    }
    #endregion
    #region DeleteAllFromListName
    /// <summary>
    /// Name-keyed form of DeleteAllFromListDefinitionRequest, whose single body member is the
    /// definition name.
    /// </summary>
    [MessageContract(WrapperName = "DeleteAllFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAllFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public string UdListDefinitionName;

        public DeleteAllFromListNameRequest() { }

        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public DeleteAllFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string udListDefinitionName)
            : base(soCredentials, timeZone)
        {
            UdListDefinitionName = udListDefinitionName;
        }
    }
    #endregion
    #region GetFromListDefinition
    /// <summary>
    /// Sends two integers, Id at Order 0 and then UdListDefinitionId at Order 1. Because both are
    /// int, swapping the constructor arguments still compiles. For example, new
    /// GetFromListDefinitionRequest(c, t, 5, 12) sets Id to 5 and UdListDefinitionId to 12.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int UdListDefinitionId;

        public GetFromListDefinitionRequest() { }

        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionId = udListDefinitionId;
        }
    }
    #endregion
    #region GetFromListName
    /// <summary>
    /// Same as GetFromListDefinitionRequest except that the definition is named by string. Id stays
    /// at Order 0 and the name follows at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetFromListName", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFromListNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public string UdListDefinitionName;

        public GetFromListNameRequest() { }

        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetFromListNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, string udListDefinitionName)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionName = udListDefinitionName;
        }
    }
    #endregion
    #region SaveFromListDefinition
    /// <summary>
    /// Combines an Id, a list definition id and a ListItemEntity at Orders 0 to 2. As in
    /// GetFromListDefinitionRequest, the two ints share a type, so argument order in the full
    /// constructor matters.
    /// </summary>
    [MessageContract(WrapperName = "SaveFromListDefinition", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int Id;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public int UdListDefinitionId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 2)]
        public ListItemEntity Item;

        public SaveFromListDefinitionRequest() { }

        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Headers go to the base first, then Id, UdListDefinitionId and Item are assigned from the
        /// arguments as given, with no validation.
        /// </summary>
        public SaveFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, int udListDefinitionId, ListItemEntity item)
            : base(soCredentials, timeZone)
        {
            Id = id;
            UdListDefinitionId = udListDefinitionId;
            Item = item;
        }
    }
    #endregion
}
