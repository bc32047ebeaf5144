/*
 * Forwards list-administration calls from the IListAgent interface to a remote WCF list service,
 * translating between local entity types and their Services84 counterparts. Each method gives the
 * inherited Execute helper two delegates: the first fills in the fields of a typed request object,
 * and the second calls the matching operation on the service contract with that request. Outbound
 * entities and arrays of selectable items are converted with ToServices84 while the request is
 * being filled. Results are read from the Response property and converted back with
 * FromServices84. Methods returning void ignore whatever Execute returns.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    using ZenreTix.Services84.Wcf;
    using ZenreTix.CRM.Services.Reflection;
    
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Looks up one list definition by its numeric id and maps the service's Response back to
        /// the local ListEntity type before returning it.
        /// </summary>
        public ListEntity GetListEntity(int listEntityId)
        {
            // Execute receives both delegates in one call. Request fields belong in the first
            // lambda and the remote call in the second, so new parameters must be copied in the
            // first.
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<WcfListService.GetListEntityRequest, WcfListService.GetListEntityResponse>(
            request =>
            {
                request.ListEntityId = listEntityId;
            },
            (service, request) =>
            {
                // The service delegate must return the operation's typed response object to match
                // Execute's second type argument. That object's Response member is what the
                // converter consumes.
                return service.GetListEntity(request);
            }).Response); 
        }

        /// <summary>
        /// Returns the list definitions as an array. includeDeleted is passed through unchanged,
        /// and nothing here filters the converted array, so whether deleted definitions appear
        /// depends on the service's answer.
        /// </summary>
        public ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<WcfListService.GetListDefinitionsRequest, WcfListService.GetListDefinitionsResponse>(
            request =>
            {
                request.IncludeDeleted = includeDeleted;
            },
            (service, request) =>
            {
                return service.GetListDefinitions(request);
            }).Response); 
        }

        /// <summary>
        /// Same lookup as GetListEntity but keyed by name. The string goes to the service as given,
        /// with no trimming or null check in this method.
        /// </summary>
        public ListEntity GetListEntityByName(string name)
        {
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<WcfListService.GetListEntityByNameRequest, WcfListService.GetListEntityByNameResponse>(
            request =>
            {
                request.Name = name;
            },
            (service, request) =>
            {
                return service.GetListEntityByName(request);
            }).Response); 
        }

        /// <summary>
        /// Converts the caller's ListEntity to the Services84 form, sends it with the name, and
        /// converts the returned entity back. The caller's object is not updated by this method, so
        /// any values set by the service arrive only in the returned object.
        /// </summary>
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<WcfListService.SaveListEntityByNameRequest, WcfListService.SaveListEntityByNameResponse>(
            request =>
            {
                request.Name = name;
                // Conversion happens inside the request delegate, so the entity's state when
                // Execute runs this delegate is what gets sent.
                request.ListEntity = ZenreTix.Services84.Converters.ListEntityConverter.ToServices84(listEntity);
            },
            (service, request) =>
            {
                return service.SaveListEntityByName(request);
            }).Response); 
        }

        /// <summary>
        /// Deletes by name. The value returned by Execute is ignored, so the caller gets nothing
        /// back from this method.
        /// </summary>
        public void DeleteListEntityByName(string name)
        {
            Execute<WcfListService.DeleteListEntityByNameRequest, WcfListService.DeleteListEntityByNameResponse>(
            request =>
            {
                request.Name = name;
            },
            (service, request) =>
            {
                return service.DeleteListEntityByName(request);
            }); 
        }

        /// <summary>
        /// Saves a single list item. The item is converted outward in the request delegate, and the
        /// saved item from the response is converted back with the same ListItemEntityConverter.
        /// </summary>
        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            return ZenreTix.Services84.Converters.ListItemEntityConverter.FromServices84(Execute<WcfListService.SaveListItemEntityRequest, WcfListService.SaveListItemEntityResponse>(
            request =>
            {
                request.ListItemEntity = ZenreTix.Services84.Converters.ListItemEntityConverter.ToServices84(listItemEntity);
            },
            (service, request) =>
            {
                return service.SaveListItemEntity(request);
            }).Response); 
        }

        /// <summary>
        /// Asks the service to sort the items of the definition identified by udListDefinitionId,
        /// passing cultureName along. Nothing is sorted locally, and nothing is returned.
        /// </summary>
        public void SortListItems(int udListDefinitionId, string cultureName)
        {
            Execute<WcfListService.SortListItemsRequest, WcfListService.SortListItemsResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.CultureName = cultureName;
            },
            (service, request) =>
            {
                return service.SortListItems(request);
            }); 
        }

        /// <summary>
        /// Sends the definition id, item id and integer direction to the service unchanged. No
        /// range check on direction is made here.
        /// </summary>
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            Execute<WcfListService.MoveListItemRequest, WcfListService.MoveListItemResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.Direction = direction;
            },
            (service, request) =>
            {
                return service.MoveListItem(request);
            }); 
        }

        /// <summary>
        /// Returns the selectable user-group entries for one list item, with the whole response
        /// array converted in one call by SelectableMDOListItemConverter.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.GetVisibleForUserGroupsRequest, WcfListService.GetVisibleForUserGroupsResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
            },
            (service, request) =>
            {
                return service.GetVisibleForUserGroups(request);
            }).Response); 
        }

        /// <summary>
        /// Same as GetVisibleForUserGroups, except the list definition is identified by
        /// udListDefinitionName instead of its id. The two variants use separate request types and
        /// service operations.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.GetVisibleForUserGroupsFromListNameRequest, WcfListService.GetVisibleForUserGroupsFromListNameResponse>(
            request =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
            },
            (service, request) =>
            {
                return service.GetVisibleForUserGroupsFromListName(request);
            }).Response); 
        }

        /// <summary>
        /// Sends a full array of selectable user-group items, converted outward, and returns the
        /// converted array from the response. Callers therefore get the service's view of the
        /// groups rather than their own input.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.SetVisibleForUserGroupsRequest, WcfListService.SetVisibleForUserGroupsResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                // The whole array goes through the converter in a single call while the request is
                // built.
                request.UserGroups = ZenreTix.Services84.Converters.SelectableMDOListItemConverter.ToServices84(userGroups);
            },
            (service, request) =>
            {
                return service.SetVisibleForUserGroups(request);
            }).Response); 
        }

        /// <summary>
        /// Name-keyed twin of SetVisibleForUserGroups. Its request fields and conversions are
        /// identical apart from the definition name.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.SetVisibleForUserGroupsFromListNameRequest, WcfListService.SetVisibleForUserGroupsFromListNameResponse>(
            request =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.UserGroups = ZenreTix.Services84.Converters.SelectableMDOListItemConverter.ToServices84(userGroups);
            },
            (service, request) =>
            {
                return service.SetVisibleForUserGroupsFromListName(request);
            }).Response); 
        }

        /// <summary>
        /// Unlike the array-based SetVisibleForUserGroups methods, this one sends raw int ids with
        /// an enable flag and returns nothing, so no converter is involved.
        /// </summary>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            Execute<WcfListService.SetVisibleForUserGroupRequest, WcfListService.SetVisibleForUserGroupResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                // The int array reference is assigned directly to the request, with no conversion
                // or copy in this method.
                request.UserGroupId = userGroupId;
                request.Enable = enable;
            },
            (service, request) =>
            {
                return service.SetVisibleForUserGroup(request);
            }); 
        }

        /// <summary>
        /// Fetches headings for a list item as selectable items. showDeleted is forwarded to the
        /// service, and the response array is converted back before return.
        /// </summary>
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.GetHeadingsRequest, WcfListService.GetHeadingsResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.ShowDeleted = showDeleted;
            },
            (service, request) =>
            {
                return service.GetHeadings(request);
            }).Response); 
        }

        /// <summary>
        /// Name-keyed form of GetHeadings. It takes the same list item id and showDeleted flag but
        /// uses its own request type and operation.
        /// </summary>
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.GetHeadingsForListItemFromListNameRequest, WcfListService.GetHeadingsForListItemFromListNameResponse>(
            request =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.ShowDeleted = showDeleted;
            },
            (service, request) =>
            {
                return service.GetHeadingsForListItemFromListName(request);
            }).Response); 
        }

        /// <summary>
        /// Saves headings as an array of selectable items and returns the converted array from the
        /// response, following the same pattern as SetVisibleForUserGroups.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.SaveHeadingsForListItemFromListDefinitionRequest, WcfListService.SaveHeadingsForListItemFromListDefinitionResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.Headings = ZenreTix.Services84.Converters.SelectableMDOListItemConverter.ToServices84(headings);
            },
            (service, request) =>
            {
                return service.SaveHeadingsForListItemFromListDefinition(request);
            }).Response); 
        }

        /// <summary>
        /// Name-keyed form of SaveHeadingsForListItemFromListDefinition. The headings are converted
        /// the same way before sending.
        /// </summary>
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings)
        {
            return ZenreTix.Services84.Converters.SelectableMDOListItemConverter.FromServices84(Execute<WcfListService.SaveHeadingsForListItemFromListNameRequest, WcfListService.SaveHeadingsForListItemFromListNameResponse>(
            request =>
            {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.Headings = ZenreTix.Services84.Converters.SelectableMDOListItemConverter.ToServices84(headings);
            },
            (service, request) =>
            {
                return service.SaveHeadingsForListItemFromListName(request);
            }).Response); 
        }

        /// <summary>
        /// Switches headings by id using the enable flag. Like SetVisibleForUserGroup, it passes
        /// the id array as is and returns nothing.
        /// </summary>
        public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
        {
            Execute<WcfListService.SetHeadingsForListItemRequest, WcfListService.SetHeadingsForListItemResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                // headingIds goes into the request unconverted, as the same array instance the
                // caller supplied.
                request.HeadingIds = headingIds;
                request.Enable = enable;
            },
            (service, request) =>
            {
                return service.SetHeadingsForListItem(request);
            }); 
        }

        /// <summary>
        /// Sends heading ids for the given definition. The array is passed in the order the caller
        /// built it, and no reordering happens in this method.
        /// </summary>
        public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
        {
            Execute<WcfListService.SetRankOnHeadingsRequest, WcfListService.SetRankOnHeadingsResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.HeadingIds = headingIds;
            },
            (service, request) =>
            {
                return service.SetRankOnHeadings(request);
            }); 
        }

        /// <summary>
        /// SetRankOnSaleActivity, SetRankOnSaleDocument, SetRankOnProjectActivity and
        /// SetRankOnProjectDocument share one shape. Each sends a link id plus an id array,
        /// unconverted, and ignores the result of Execute.
        /// </summary>
        public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleActivityRequest, WcfListService.SetRankOnSaleActivityResponse>(
            request =>
            {
                request.SaleTypeStageLinkId = saleTypeStageLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) =>
            {
                return service.SetRankOnSaleActivity(request);
            }); 
        }

        /// <summary>
        /// Differs from SetRankOnSaleActivity only in its request type and service operation; it
        /// takes the same saleTypeStageLinkId and item id array.
        /// </summary>
        public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnSaleDocumentRequest, WcfListService.SetRankOnSaleDocumentResponse>(
            request =>
            {
                request.SaleTypeStageLinkId = saleTypeStageLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) =>
            {
                return service.SetRankOnSaleDocument(request);
            }); 
        }

        /// <summary>
        /// Keyed by projectTypeStatusLinkId rather than a sale link id. Otherwise it matches the
        /// sale ranking methods.
        /// </summary>
        public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectActivityRequest, WcfListService.SetRankOnProjectActivityResponse>(
            request =>
            {
                request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) =>
            {
                return service.SetRankOnProjectActivity(request);
            }); 
        }

        /// <summary>
        /// Document counterpart of SetRankOnProjectActivity, with the same arguments copied into
        /// its own request type.
        /// </summary>
        public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
        {
            Execute<WcfListService.SetRankOnProjectDocumentRequest, WcfListService.SetRankOnProjectDocumentResponse>(
            request =>
            {
                request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
                request.ItemsIds = itemsIds;
            },
            (service, request) =>
            {
                return service.SetRankOnProjectDocument(request);
            }); 
        }

        /// <summary>
        /// Returns every item the service reports for a list definition as ListItemEntity[],
        /// converted from the response array. includeDeleted is forwarded unchanged, and nothing
        /// here filters the result.
        /// </summary>
        public ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
        {
            return ZenreTix.Services84.Converters.ListItemEntityConverter.FromServices84(Execute<WcfListService.GetAllFromListDefinitionRequest, WcfListService.GetAllFromListDefinitionResponse>(
            request =>
            {
                request.UdListDefinitionId = udListDefinitionId;
                request.IncludeDeleted = includeDeleted;
            },
            (service, request) =>
            {
                return service.GetAllFromListDefinition(request);
            }).Response); 
        }

    }
}
