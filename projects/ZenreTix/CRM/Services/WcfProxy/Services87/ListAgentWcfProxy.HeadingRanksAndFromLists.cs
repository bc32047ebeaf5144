/*
 * Forwards list-administration calls to a WCF list service. The calls cover which list items a
 * user group can use, links between headings and list items, the rank of headings and of sale or
 * project activities and documents, and reading, saving and adding list items. Each method hands
 * Execute two delegates: one copies the method's arguments into a typed request, and the other
 * calls the matching service operation with that request. Model objects go through ToServices87
 * before sending. Results come back through FromServices87, which reads the Response property of
 * the value Execute returns. Many operations come in pairs that name the list either by numeric
 * definition id or by definition name.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.Services87.Wcf;
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.Services87.Converters;
    using WcfListService = ZenreTix.Services87.Wcf.WcfListService;

    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {


        /// <summary>
        /// Looks up the list by its definition name, not its id, and returns the items for one user
        /// group as local SelectableMDOListItem objects.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            // The two type arguments bind Execute to this operation's request and response types.
            // Execute's result is used only through its Response property, which is converted back
            // into the local model type.
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.GetListItemsForUserGroupFromListNameRequest, WcfListService.GetListItemsForUserGroupFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // Only these two request properties are set here. Anything the caller needs to
                    // filter on must be carried by the name and group id.
                    request.UdListDefinitionName = udListDefinitionName;request.GroupId = groupId;
                },
            //// OnExecute
                (service, request) => service.GetListItemsForUserGroupFromListName(request)).Response);
        }

        /// <summary>
        /// Has no return value: the result of Execute is discarded, so the caller gets no
        /// confirmation data back from this call.
        /// </summary>
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            Execute<WcfListService.SetListItemsForUserGroupRequest, WcfListService.SetListItemsForUserGroupResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // The listItemIds array reference is stored directly on the request, so the
                    // request and the caller share the same array instance. The enable flag is
                    // passed through unchanged for every id in the array.
                    request.UdListDefinitionId = udListDefinitionId;request.UsergroupId = usergroupId;request.ListItemIds = listItemIds;request.Enable = enable;
                },
            //// OnExecute
                (service, request) => service.SetListItemsForUserGroup(request));
        }

        /// <summary>
        /// Name-based counterpart of SetListItemsForUserGroup. Note that the request property here
        /// is ListItemsID, matching the parameter, rather than ListItemIds.
        /// </summary>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            Execute<WcfListService.SetListItemsForUserGroupFromListNameRequest, WcfListService.SetListItemsForUserGroupFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // Uses the same argument order as the id-based variant, so a caller can switch
                    // between the two by replacing only the first argument.
                    request.UdListDefinitionName = udListDefinitionName;request.UsergroupId = usergroupId;request.ListItemsID = listItemsID;request.Enable = enable;
                },
            //// OnExecute
                (service, request) => service.SetListItemsForUserGroupFromListName(request));
        }

        /// <summary>
        /// Heading lookup for one list item, addressed by list definition id. The showDeleted flag
        /// is forwarded as is, so any filtering of deleted headings is left to the service.
        /// </summary>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.GetHeadingsRequest, WcfListService.GetHeadingsResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;request.ListItemId = listItemId;request.ShowDeleted = showDeleted;
                },
            //// OnExecute
                (service, request) => service.GetHeadings(request)).Response);
        }

        /// <summary>
        /// Same request shape as GetHeadings, except that the list is identified by its definition
        /// name.
        /// </summary>
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.GetHeadingsForListItemFromListNameRequest, WcfListService.GetHeadingsForListItemFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.ListItemId = listItemId;request.ShowDeleted = showDeleted;
                },
            //// OnExecute
                (service, request) => service.GetHeadingsForListItemFromListName(request)).Response);
        }

        /// <summary>
        /// Sends the caller's headings and returns the array converted from the service response.
        /// That returned array is a different array from the one passed in, so callers that need
        /// the saved state should use the return value.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.SaveHeadingsForListItemFromListDefinitionRequest, WcfListService.SaveHeadingsForListItemFromListDefinitionResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // The local headings are converted to the service type inside the prepare
                    // delegate. The conversion therefore happens only when Execute invokes that
                    // delegate, not when this method is entered.
                    request.UdListDefinitionId = udListDefinitionId;request.ListItemId = listItemId;request.Headings = SelectableMDOListItemConverter.ToServices87(headings);
                },
            //// OnExecute
                (service, request) => service.SaveHeadingsForListItemFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Name-based twin of SaveHeadingsForListItemFromListDefinition. The conversion and the
        /// returned data are handled in the same way.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.SaveHeadingsForListItemFromListNameRequest, WcfListService.SaveHeadingsForListItemFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.ListItemId = listItemId;request.Headings = SelectableMDOListItemConverter.ToServices87(headings);
                },
            //// OnExecute
                (service, request) => service.SaveHeadingsForListItemFromListName(request)).Response);
        }

        /// <summary>
        /// Reverse of GetHeadings: given a heading id, it returns the list items linked to that
        /// heading.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.GetListItemsForHeadingRequest, WcfListService.GetListItemsForHeadingResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;request.HeadingId = headingId;
                },
            //// OnExecute
                (service, request) => service.GetListItemsForHeading(request)).Response);
        }

        /// <summary>
        /// Name-addressed variant of GetListItemsForHeading. It builds a request with the same
        /// two-field shape.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            return SelectableMDOListItemConverter.FromServices87(Execute<WcfListService.GetListItemsForHeadingFromListNameRequest, WcfListService.GetListItemsForHeadingFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.HeadingId = headingId;
                },
            //// OnExecute
                (service, request) => service.GetListItemsForHeadingFromListName(request)).Response);
        }

        /// <summary>
        /// Changes the link between one heading and several list items in a single call. The same
        /// enable value applies to all ids in listItemIds.
        /// </summary>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            Execute<WcfListService.SetListItemsForHeadingRequest, WcfListService.SetListItemsForHeadingResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;request.HeadingId = headingId;request.ListItemIds = listItemIds;request.Enable = enable;
                },
            //// OnExecute
                (service, request) => service.SetListItemsForHeading(request));
        }

        /// <summary>
        /// Identical to SetListItemsForHeading except that the list is chosen by definition name.
        /// </summary>
        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            Execute<WcfListService.SetListItemsForHeadingFromListNameRequest, WcfListService.SetListItemsForHeadingFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.HeadingId = headingId;request.ListItemIds = listItemIds;request.Enable = enable;
                },
            //// OnExecute
                (service, request) => service.SetListItemsForHeadingFromListName(request));
        }

        /// <summary>
        /// Mirror of SetListItemsForHeading: one list item with many heading ids. It exists only in
        /// the id-addressed form.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            Execute<WcfListService.SetHeadingsForListItemRequest, WcfListService.SetHeadingsForListItemResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;request.ListItemId = listItemId;request.HeadingIds = headingIds;request.Enable = enable;
                },
            //// OnExecute
                (service, request) => service.SetHeadingsForListItem(request));
        }

        /// <summary>
        /// Sends an ordered array of heading ids for one list definition. The array is forwarded
        /// without sorting or removing duplicates, so the order the caller builds is the order the
        /// service receives.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            Execute<WcfListService.SetRankOnHeadingsRequest, WcfListService.SetRankOnHeadingsResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // Both values go straight onto the request. Nothing here checks that the
                    // heading ids belong to udListDefinitionId.
                    request.UdListDefinitionId = udListDefinitionId;request.HeadingIds = headingIds;
                },
            //// OnExecute
                (service, request) => service.SetRankOnHeadings(request));
        }

        /// <summary>
        /// Ranking for sale activities is keyed by a sale type stage link id rather than a list
        /// definition id. The item ids are forwarded in the caller's order.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleActivityRequest, WcfListService.SetRankOnSaleActivityResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.SaleTypeStageLinkId = saleTypeStageLinkId;request.ItemsIds = itemsIds;
                },
            //// OnExecute
                (service, request) => service.SetRankOnSaleActivity(request));
        }

        /// <summary>
        /// Same request shape as SetRankOnSaleActivity, but it calls the service's sale document
        /// ranking operation instead.
        /// </summary>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleDocumentRequest, WcfListService.SetRankOnSaleDocumentResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.SaleTypeStageLinkId = saleTypeStageLinkId;request.ItemsIds = itemsIds;
                },
            //// OnExecute
                (service, request) => service.SetRankOnSaleDocument(request));
        }

        /// <summary>
        /// Project counterpart of the sale rank calls. It is keyed by a project type status link id
        /// and takes item ids in the order supplied.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectActivityRequest, WcfListService.SetRankOnProjectActivityResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;request.ItemsIds = itemsIds;
                },
            //// OnExecute
                (service, request) => service.SetRankOnProjectActivity(request));
        }

        /// <summary>
        /// Shares its shape with SetRankOnProjectActivity and differs only in the request and
        /// response types and the service operation it calls.
        /// </summary>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectDocumentRequest, WcfListService.SetRankOnProjectDocumentResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;request.ItemsIds = itemsIds;
                },
            //// OnExecute
                (service, request) => service.SetRankOnProjectDocument(request));
        }

        /// <summary>
        /// Returns every item of one list as ListItemEntity objects. The includeDeleted flag is
        /// forwarded, and the service decides whether deleted items appear.
        /// </summary>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.GetAllFromListDefinitionRequest, WcfListService.GetAllFromListDefinitionResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionId = udListDefinitionId;request.IncludeDeleted = includeDeleted;
                },
            //// OnExecute
                (service, request) => service.GetAllFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Name-based form of GetAllFromListDefinition, with the same result conversion.
        /// </summary>
        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.GetAllFromListNameRequest, WcfListService.GetAllFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.IncludeDeleted = includeDeleted;
                },
            //// OnExecute
                (service, request) => service.GetAllFromListName(request)).Response);
        }

        /// <summary>
        /// Bulk save for a whole list. The local items are converted to the service type, and the
        /// service's resulting items are converted back and returned.
        /// </summary>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.SaveAllFromListDefinitionRequest, WcfListService.SaveAllFromListDefinitionResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // The items array is converted as a whole with one ToServices87 call, not
                    // element by element in this method.
                    request.UdListDefinitionId = udListDefinitionId;request.Items = ListItemEntityConverter.ToServices87(items);
                },
            //// OnExecute
                (service, request) => service.SaveAllFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Bulk save addressed by list name. Its flow matches SaveAllFromListDefinition.
        /// </summary>
        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.SaveAllFromListNameRequest, WcfListService.SaveAllFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.Items = ListItemEntityConverter.ToServices87(items);
                },
            //// OnExecute
                (service, request) => service.SaveAllFromListName(request)).Response);
        }

        /// <summary>
        /// Adds one item and returns the single entity from the response rather than the item that
        /// was passed in. Callers needing server-set values should use the return value.
        /// </summary>
        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.AddFromListDefinitionRequest, WcfListService.AddFromListDefinitionResponse>(
            //// OnPrepareRequest
                request =>
                {
                    // Uses the single-item overload of ToServices87, in contrast with the array
                    // overload used in the SaveAll methods.
                    request.UdListDefinitionId = udListDefinitionId;request.Item = ListItemEntityConverter.ToServices87(item);
                },
            //// OnExecute
                (service, request) => service.AddFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Name-based twin of AddFromListDefinition. It sends one converted item and returns one
        /// converted entity.
        /// </summary>
        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices87(Execute<WcfListService.AddFromListNameRequest, WcfListService.AddFromListNameResponse>(
            //// OnPrepareRequest
                request =>
                {
                    request.UdListDefinitionName = udListDefinitionName;request.Item = ListItemEntityConverter.ToServices87(item);
                },
            //// OnExecute
                (service, request) => service.AddFromListName(request)).Response);
        }

    }
}
