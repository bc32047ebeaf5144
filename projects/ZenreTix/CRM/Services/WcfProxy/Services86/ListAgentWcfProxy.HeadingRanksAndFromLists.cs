/*
 * Forwards list-maintenance calls from the IListAgent contract to the Services86 WCF list service.
 * Every method follows one pattern with a request/response type pair. Execute gets one delegate
 * that copies the method's arguments onto the request object, and a second that passes the filled
 * request to the matching IWcfListService operation. Query and save methods read the returned
 * response's Response member and map it back to local types with SelectableMDOListItemConverter or
 * ListItemEntityConverter. Setter and rank methods discard the response. Most operations come in
 * pairs that name the list definition either by numeric id or by name.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    using ZenreTix.CRM.Services;

    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent, IAgent
    {
        /// <summary>
        /// Returns the items of the list named udListDefinitionName that are linked to user group
        /// groupId, with the list addressed by name rather than by id.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
        {
            // The service result is read from the Response member only after Execute returns, and
            // then passed through FromServices86 so callers get local SelectableMDOListItem
            // objects rather than Services86 wire types.
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetListItemsForUserGroupFromListNameRequest, WcfListService.GetListItemsForUserGroupFromListNameResponse>(
                delegate(WcfListService.GetListItemsForUserGroupFromListNameRequest request)
                {
                    // The anonymous method captures the method's parameters, so the request is
                    // filled from the values supplied to this call whenever Execute invokes the
                    // delegate.
                    request.UdListDefinitionName = udListDefinitionName;
                    request.GroupId = groupId;
                }, delegate(IWcfListService service, WcfListService.GetListItemsForUserGroupFromListNameRequest request)
                {
                    // The second delegate receives the service channel along with the already
                    // filled request. The fill delegate only has effect if it runs before this one
                    // sends the request.
                    return service.GetListItemsForUserGroupFromListName(request);
                }).Response);
        }

        /// <summary>
        /// Links or unlinks listItemIds for user group usergroupId in the list with id
        /// udListDefinitionId. The enable flag is sent unchanged, and its effect is decided by the
        /// service.
        /// </summary>
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
        {
            // Execute's return value is ignored here, so the caller learns nothing from the
            // service response; only an exception raised during the call would reach it.
            Execute<WcfListService.SetListItemsForUserGroupRequest, WcfListService.SetListItemsForUserGroupResponse>(
                delegate(WcfListService.SetListItemsForUserGroupRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.UsergroupId = usergroupId;
                    request.ListItemIds = listItemIds;
                    request.Enable = enable;
                }, delegate(IWcfListService service, WcfListService.SetListItemsForUserGroupRequest request)
                {
                    return service.SetListItemsForUserGroup(request);
                });
        }

        /// <summary>
        /// Name-addressed counterpart of SetListItemsForUserGroup. Its request type names the id
        /// array property ListItemsID, which is why this parameter follows that spelling.
        /// </summary>
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
        {
            Execute<WcfListService.SetListItemsForUserGroupFromListNameRequest, WcfListService.SetListItemsForUserGroupFromListNameResponse>(
                delegate(WcfListService.SetListItemsForUserGroupFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.UsergroupId = usergroupId;
                    request.ListItemsID = listItemsID;
                    request.Enable = enable;
                }, delegate(IWcfListService service, WcfListService.SetListItemsForUserGroupFromListNameRequest request)
                {
                    return service.SetListItemsForUserGroupFromListName(request);
                });
        }

        /// <summary>
        /// Fetches headings for listItemId in the list with id udListDefinitionId. showDeleted is
        /// passed straight to the service, which decides whether deleted headings are included.
        /// </summary>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetHeadingsRequest, WcfListService.GetHeadingsResponse>(
                delegate(WcfListService.GetHeadingsRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.ListItemId = listItemId;
                    request.ShowDeleted = showDeleted;
                }, delegate(IWcfListService service, WcfListService.GetHeadingsRequest request)
                {
                    return service.GetHeadings(request);
                }).Response);
        }

        /// <summary>
        /// Name-addressed counterpart of GetHeadings: apart from UdListDefinitionName replacing the
        /// id, the request carries the same ListItemId and ShowDeleted values.
        /// </summary>
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetHeadingsForListItemFromListNameRequest, WcfListService.GetHeadingsForListItemFromListNameResponse>(
                delegate(WcfListService.GetHeadingsForListItemFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.ListItemId = listItemId;
                    request.ShowDeleted = showDeleted;
                }, delegate(IWcfListService service, WcfListService.GetHeadingsForListItemFromListNameRequest request)
                {
                    return service.GetHeadingsForListItemFromListName(request);
                }).Response);
        }

        /// <summary>
        /// Sends a headings array for one list item and returns the array the service sends back,
        /// converted to local types. Callers should use the returned array rather than the one they
        /// passed in.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.SaveHeadingsForListItemFromListDefinitionRequest, WcfListService.SaveHeadingsForListItemFromListDefinitionResponse>(
                delegate(WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.ListItemId = listItemId;
                    // Conversion to Services86 types happens inside the fill delegate, so it runs
                    // when Execute fills the request and not before Execute is called.
                    request.Headings = SelectableMDOListItemConverter.ToServices86(headings);
                }, delegate(IWcfListService service, WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request)
                {
                    return service.SaveHeadingsForListItemFromListDefinition(request);
                }).Response);
        }

        /// <summary>
        /// Same round trip as SaveHeadingsForListItemFromListDefinition, but the list definition is
        /// identified by udListDefinitionName.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.SaveHeadingsForListItemFromListNameRequest, WcfListService.SaveHeadingsForListItemFromListNameResponse>(
                delegate(WcfListService.SaveHeadingsForListItemFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.ListItemId = listItemId;
                    request.Headings = SelectableMDOListItemConverter.ToServices86(headings);
                }, delegate(IWcfListService service, WcfListService.SaveHeadingsForListItemFromListNameRequest request)
                {
                    return service.SaveHeadingsForListItemFromListName(request);
                }).Response);
        }

        /// <summary>
        /// Inverse of GetHeadings: given a heading, it returns the list items attached to it in the
        /// list with id udListDefinitionId.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetListItemsForHeadingRequest, WcfListService.GetListItemsForHeadingResponse>(
                delegate(WcfListService.GetListItemsForHeadingRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.HeadingId = headingId;
                }, delegate(IWcfListService service, WcfListService.GetListItemsForHeadingRequest request)
                {
                    return service.GetListItemsForHeading(request);
                }).Response);
        }

        /// <summary>
        /// Name-addressed form of GetListItemsForHeading. The heading is still given by its numeric
        /// id.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetListItemsForHeadingFromListNameRequest, WcfListService.GetListItemsForHeadingFromListNameResponse>(
                delegate(WcfListService.GetListItemsForHeadingFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.HeadingId = headingId;
                }, delegate(IWcfListService service, WcfListService.GetListItemsForHeadingFromListNameRequest request)
                {
                    return service.GetListItemsForHeadingFromListName(request);
                }).Response);
        }

        /// <summary>
        /// For example, SetListItemsForHeading(5, 12, new[] { 3, 4 }, true) sends
        /// UdListDefinitionId 5, HeadingId 12, ListItemIds {3, 4} and Enable true. The same call
        /// with false differs only in the Enable flag.
        /// </summary>
        public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
        {
            Execute<WcfListService.SetListItemsForHeadingRequest, WcfListService.SetListItemsForHeadingResponse>(
                delegate(WcfListService.SetListItemsForHeadingRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.HeadingId = headingId;
                    request.ListItemIds = listItemIds;
                    request.Enable = enable;
                }, delegate(IWcfListService service, WcfListService.SetListItemsForHeadingRequest request)
                {
                    return service.SetListItemsForHeading(request);
                });
        }

        /// <summary>
        /// Name-addressed form of SetListItemsForHeading: the heading id, item ids and enable flag
        /// are copied exactly as in the id-based method.
        /// </summary>
        public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
        {
            Execute<WcfListService.SetListItemsForHeadingFromListNameRequest, WcfListService.SetListItemsForHeadingFromListNameResponse>(
                delegate(WcfListService.SetListItemsForHeadingFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.HeadingId = headingId;
                    request.ListItemIds = listItemIds;
                    request.Enable = enable;
                }, delegate(IWcfListService service, WcfListService.SetListItemsForHeadingFromListNameRequest request)
                {
                    return service.SetListItemsForHeadingFromListName(request);
                });
        }

        /// <summary>
        /// Works in the opposite direction from SetListItemsForHeading: one list item is fixed and
        /// a set of headings is switched using the enable flag.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            Execute<WcfListService.SetHeadingsForListItemRequest, WcfListService.SetHeadingsForListItemResponse>(
                delegate(WcfListService.SetHeadingsForListItemRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.ListItemId = listItemId;
                    request.HeadingIds = headingIds;
                    request.Enable = enable;
                }, delegate(IWcfListService service, WcfListService.SetHeadingsForListItemRequest request)
                {
                    return service.SetHeadingsForListItem(request);
                });
        }

        /// <summary>
        /// The request carries only the list definition id and the heading ids, so the sequence of
        /// the headingIds array is the only ordering information the service receives.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            Execute<WcfListService.SetRankOnHeadingsRequest, WcfListService.SetRankOnHeadingsResponse>(
                delegate(WcfListService.SetRankOnHeadingsRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.HeadingIds = headingIds;
                }, delegate(IWcfListService service, WcfListService.SetRankOnHeadingsRequest request)
                {
                    return service.SetRankOnHeadings(request);
                });
        }

        /// <summary>
        /// Sends the item ids for the sale type stage link saleTypeStageLinkId. As with the other
        /// rank calls, array order is the only ordering data sent.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleActivityRequest, WcfListService.SetRankOnSaleActivityResponse>(
                delegate(WcfListService.SetRankOnSaleActivityRequest request)
                {
                    request.SaleTypeStageLinkId = saleTypeStageLinkId;
                    request.ItemsIds = itemsIds;
                }, delegate(IWcfListService service, WcfListService.SetRankOnSaleActivityRequest request)
                {
                    return service.SetRankOnSaleActivity(request);
                });
        }

        /// <summary>
        /// Same shape as SetRankOnSaleActivity but calls the service's SetRankOnSaleDocument
        /// operation with its own request type.
        /// </summary>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleDocumentRequest, WcfListService.SetRankOnSaleDocumentResponse>(
                delegate(WcfListService.SetRankOnSaleDocumentRequest request)
                {
                    request.SaleTypeStageLinkId = saleTypeStageLinkId;
                    request.ItemsIds = itemsIds;
                }, delegate(IWcfListService service, WcfListService.SetRankOnSaleDocumentRequest request)
                {
                    return service.SetRankOnSaleDocument(request);
                });
        }

        /// <summary>
        /// Project-side rank call, keyed by projectTypeStatusLinkId instead of a sale type stage
        /// link.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectActivityRequest, WcfListService.SetRankOnProjectActivityResponse>(
                delegate(WcfListService.SetRankOnProjectActivityRequest request)
                {
                    request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                    request.ItemsIds = itemsIds;
                }, delegate(IWcfListService service, WcfListService.SetRankOnProjectActivityRequest request)
                {
                    return service.SetRankOnProjectActivity(request);
                });
        }

        /// <summary>
        /// Document variant of SetRankOnProjectActivity. It uses the same key and id array, but a
        /// different request type and service operation.
        /// </summary>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectDocumentRequest, WcfListService.SetRankOnProjectDocumentResponse>(
                delegate(WcfListService.SetRankOnProjectDocumentRequest request)
                {
                    request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                    request.ItemsIds = itemsIds;
                }, delegate(IWcfListService service, WcfListService.SetRankOnProjectDocumentRequest request)
                {
                    return service.SetRankOnProjectDocument(request);
                });
        }

        /// <summary>
        /// Returns full ListItemEntity records for the list with id udListDefinitionId.
        /// includeDeleted is forwarded, so the service decides whether deleted rows appear.
        /// </summary>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.GetAllFromListDefinitionRequest, WcfListService.GetAllFromListDefinitionResponse>(
                delegate(WcfListService.GetAllFromListDefinitionRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    request.IncludeDeleted = includeDeleted;
                }, delegate(IWcfListService service, WcfListService.GetAllFromListDefinitionRequest request)
                {
                    return service.GetAllFromListDefinition(request);
                }).Response);
        }

        /// <summary>
        /// Name-addressed form of GetAllFromListDefinition, converted the same way through
        /// ListItemEntityConverter.
        /// </summary>
        public ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.GetAllFromListNameRequest, WcfListService.GetAllFromListNameResponse>(
                delegate(WcfListService.GetAllFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.IncludeDeleted = includeDeleted;
                }, delegate(IWcfListService service, WcfListService.GetAllFromListNameRequest request)
                {
                    return service.GetAllFromListName(request);
                }).Response);
        }

        /// <summary>
        /// Sends a whole item array for one list definition and returns the service's resulting
        /// array, so values set by the service reach the caller only through the return value.
        /// </summary>
        public ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.SaveAllFromListDefinitionRequest, WcfListService.SaveAllFromListDefinitionResponse>(
                delegate(WcfListService.SaveAllFromListDefinitionRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    // The array overload of ToServices86 is applied inside the fill delegate, so
                    // the caller's entities are mapped to wire types just before the request is
                    // sent.
                    request.Items = ListItemEntityConverter.ToServices86(items);
                }, delegate(IWcfListService service, WcfListService.SaveAllFromListDefinitionRequest request)
                {
                    return service.SaveAllFromListDefinition(request);
                }).Response);
        }

        /// <summary>
        /// Name-addressed form of SaveAllFromListDefinition, with the same conversion on the way
        /// out and on the way back.
        /// </summary>
        public ListItemEntity[] SaveAllFromListName(string udListDefinitionName, ListItemEntity[] items)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.SaveAllFromListNameRequest, WcfListService.SaveAllFromListNameResponse>(
                delegate(WcfListService.SaveAllFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.Items = ListItemEntityConverter.ToServices86(items);
                }, delegate(IWcfListService service, WcfListService.SaveAllFromListNameRequest request)
                {
                    return service.SaveAllFromListName(request);
                }).Response);
        }

        /// <summary>
        /// Adds a single item and returns the single converted entity from the response, using the
        /// scalar overloads of the converter rather than the array ones.
        /// </summary>
        public ListItemEntity AddFromListDefinition(int udListDefinitionId, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.AddFromListDefinitionRequest, WcfListService.AddFromListDefinitionResponse>(
                delegate(WcfListService.AddFromListDefinitionRequest request)
                {
                    request.UdListDefinitionId = udListDefinitionId;
                    // The item is converted inside the fill delegate, like the arrays in the save
                    // methods.
                    request.Item = ListItemEntityConverter.ToServices86(item);
                }, delegate(IWcfListService service, WcfListService.AddFromListDefinitionRequest request)
                {
                    return service.AddFromListDefinition(request);
                }).Response);
        }

        /// <summary>
        /// Name-addressed form of AddFromListDefinition: the item conversion and the returned
        /// entity are handled in exactly the same way.
        /// </summary>
        public ListItemEntity AddFromListName(string udListDefinitionName, ListItemEntity item)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.AddFromListNameRequest, WcfListService.AddFromListNameResponse>(
                delegate(WcfListService.AddFromListNameRequest request)
                {
                    request.UdListDefinitionName = udListDefinitionName;
                    request.Item = ListItemEntityConverter.ToServices86(item);
                }, delegate(IWcfListService service, WcfListService.AddFromListNameRequest request)
                {
                    return service.AddFromListName(request);
                }).Response);
        }
    }
}
