/*
 * Forwards each list-agent call to the remote list service. Every method builds a typed request,
 * fills its fields in the first lambda passed to Execute, makes the matching service call in the
 * second lambda, and converts whatever comes back. Entities going out pass through a converter's
 * ToServices85 and payloads coming in pass through FromServices85, so callers only see the local
 * ListEntity, ListItemEntity and SelectableMDOListItem types. Methods that return void still go
 * through Execute but ignore its result. Most user-group and heading operations come in pairs: one
 * form is keyed by list definition id and the other by list definition name, and they differ only
 * in which request field is set.
 */
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85.Wcf.WcfListService;

namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    /// <inheritdoc />
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent, IAgent {
        /// <inheritdoc />
        public ListEntity GetListEntity(int listEntityId) {
            // The first lambda only fills in the request, and the second lambda passes that
            // request to the service. Only the Response property of Execute's result is kept, and
            // it goes on to conversion.
            var response = Execute<GetListEntityRequest, GetListEntityResponse>(request => {
                request.ListEntityId = listEntityId;
            }, (service, request) => {
                return service.GetListEntity(request);
            }).Response;
            // The raw Response payload, not the wrapper around it, is converted back to the local
            // ListEntity type.
            return ListEntityConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public ListEntity[] GetListDefinitions(bool includeDeleted) {
            // includeDeleted is forwarded unchanged, and this proxy does no filtering of its own.
            var response = Execute<GetListDefinitionsRequest, GetListDefinitionsResponse>(request => {
                request.IncludeDeleted = includeDeleted;
            }, (service, request) => {
                return service.GetListDefinitions(request);
            }).Response;
            // This uses the same converter name as the single-entity lookups, but here the result
            // is a ListEntity array covering every definition in the reply.
            return ListEntityConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public ListEntity GetListEntityByName(string name) {
            // The name is sent exactly as given; it is not trimmed or checked here.
            var response = Execute<GetListEntityByNameRequest, GetListEntityByNameResponse>(request => {
                request.Name = name;
            }, (service, request) => {
                return service.GetListEntityByName(request);
            }).Response;
            return ListEntityConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity) {
            // The target name and the converted entity travel together in one request.
            var response = Execute<SaveListEntityByNameRequest, SaveListEntityByNameResponse>(request => {
                request.Name = name;
                request.ListEntity = ListEntityConverter.ToServices85(listEntity);
            }, (service, request) => {
                return service.SaveListEntityByName(request);
            }).Response;
            // The returned ListEntity is rebuilt from the service reply. It is not the listEntity
            // argument, so callers should use the return value.
            return ListEntityConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public void DeleteListEntityByName(string name) {
            // The service produces a DeleteListEntityByNameResponse, but it is discarded because
            // this method returns nothing.
            Execute<DeleteListEntityByNameRequest, DeleteListEntityByNameResponse>(request => {
                request.Name = name;
            }, (service, request) => {
                return service.DeleteListEntityByName(request);
            });
        }

        /// <inheritdoc />
        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity) {
            var response = Execute<SaveListItemEntityRequest, SaveListItemEntityResponse>(request => {
                // The item is converted to the service shape before sending. The value returned is
                // built from the reply rather than being the object passed in.
                request.ListItemEntity = ListItemEntityConverter.ToServices85(listItemEntity);
            }, (service, request) => {
                return service.SaveListItemEntity(request);
            }).Response;
            return ListItemEntityConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public void SortListItems(int udListDefinitionId, string cultureName) {
            // Both the list definition id and the culture name are sent; no sorting happens in
            // this proxy.
            Execute<SortListItemsRequest, SortListItemsResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.CultureName = cultureName;
            }, (service, request) => {
                return service.SortListItems(request);
            });
        }

        /// <inheritdoc />
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction) {
            // direction is sent as a plain int. The proxy does not check its range or meaning.
            Execute<MoveListItemRequest, MoveListItemResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.Direction = direction;
            }, (service, request) => {
                return service.MoveListItem(request);
            });
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId) {
            // This form is keyed by list definition id. GetVisibleForUserGroupsFromListName sends
            // a definition name instead, and both convert the reply the same way.
            var response = Execute<GetVisibleForUserGroupsRequest, GetVisibleForUserGroupsResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
            }, (service, request) => {
                return service.GetVisibleForUserGroups(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId) {
            // This is the name-keyed twin of GetVisibleForUserGroups. Only UdListDefinitionName is
            // set, and no definition id is sent.
            var response = Execute<GetVisibleForUserGroupsFromListNameRequest, GetVisibleForUserGroupsFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
            }, (service, request) => {
                return service.GetVisibleForUserGroupsFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups) {
            // The whole userGroups array is converted and sent in a single request.
            var response = Execute<SetVisibleForUserGroupsRequest, SetVisibleForUserGroupsResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.UserGroups = SelectableMDOListItemConverter.ToServices85(userGroups);
            }, (service, request) => {
                return service.SetVisibleForUserGroups(request);
            }).Response;
            // The array returned comes from the reply, so it can differ from the userGroups array
            // passed in.
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups) {
            // This is the name-keyed twin of SetVisibleForUserGroups, with the same conversion in
            // both directions.
            var response = Execute<SetVisibleForUserGroupsFromListNameRequest, SetVisibleForUserGroupsFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.UserGroups = SelectableMDOListItemConverter.ToServices85(userGroups);
            }, (service, request) => {
                return service.SetVisibleForUserGroupsFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable) {
            // Unlike SetVisibleForUserGroups, this sends raw int ids with one shared enable flag,
            // uses no converter and returns nothing. For example, ids {3, 5} with enable false
            // send both ids under that single flag.
            Execute<SetVisibleForUserGroupRequest, SetVisibleForUserGroupResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.UserGroupId = userGroupId;
                request.Enable = enable;
            }, (service, request) => {
                return service.SetVisibleForUserGroup(request);
            });
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId) {
            // This is keyed by a group id rather than a list item id. It returns the reply as
            // SelectableMDOListItem entries.
            var response = Execute<GetListItemsForUserGroupRequest, GetListItemsForUserGroupResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.GroupId = groupId;
            }, (service, request) => {
                return service.GetListItemsForUserGroup(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId) {
            // This is the name-keyed twin of GetListItemsForUserGroup.
            var response = Execute<GetListItemsForUserGroupFromListNameRequest, GetListItemsForUserGroupFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.GroupId = groupId;
            }, (service, request) => {
                return service.GetListItemsForUserGroupFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable) {
            // Many list item ids for one user group are sent as is, with a single enable flag
            // applied to all of them. Nothing is returned.
            Execute<SetListItemsForUserGroupRequest, SetListItemsForUserGroupResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.UsergroupId = usergroupId;
                request.ListItemIds = listItemIds;
                request.Enable = enable;
            }, (service, request) => {
                return service.SetListItemsForUserGroup(request);
            });
        }

        /// <inheritdoc />
        public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable) {
            // This is the name-keyed twin of SetListItemsForUserGroup. Note that the request field
            // here is ListItemsID rather than ListItemIds.
            Execute<SetListItemsForUserGroupFromListNameRequest, SetListItemsForUserGroupFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.UsergroupId = usergroupId;
                request.ListItemsID = listItemsID;
                request.Enable = enable;
            }, (service, request) => {
                return service.SetListItemsForUserGroupFromListName(request);
            });
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted) {
            // showDeleted is forwarded unchanged, and headings are returned in the shared
            // selectable-item shape.
            var response = Execute<GetHeadingsRequest, GetHeadingsResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.ShowDeleted = showDeleted;
            }, (service, request) => {
                return service.GetHeadings(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted) {
            // This is the name-keyed twin of GetHeadings, with identical conversion of the reply.
            var response = Execute<GetHeadingsForListItemFromListNameRequest, GetHeadingsForListItemFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.ShowDeleted = showDeleted;
            }, (service, request) => {
                return service.GetHeadingsForListItemFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, SelectableMDOListItem[] headings) {
            // The headings array is converted before sending, and the result is rebuilt from the
            // reply rather than echoing the argument.
            var response = Execute<SaveHeadingsForListItemFromListDefinitionRequest, SaveHeadingsForListItemFromListDefinitionResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.ListItemId = listItemId;
                request.Headings = SelectableMDOListItemConverter.ToServices85(headings);
            }, (service, request) => {
                return service.SaveHeadingsForListItemFromListDefinition(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] headings) {
            // This is the name-keyed twin of SaveHeadingsForListItemFromListDefinition.
            var response = Execute<SaveHeadingsForListItemFromListNameRequest, SaveHeadingsForListItemFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.ListItemId = listItemId;
                request.Headings = SelectableMDOListItemConverter.ToServices85(headings);
            }, (service, request) => {
                return service.SaveHeadingsForListItemFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId) {
            // This is keyed by a heading id instead of a list item id, and the reply is converted
            // to selectable items.
            var response = Execute<GetListItemsForHeadingRequest, GetListItemsForHeadingResponse>(request => {
                request.UdListDefinitionId = udListDefinitionId;
                request.HeadingId = headingId;
            }, (service, request) => {
                return service.GetListItemsForHeading(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }

        /// <inheritdoc />
        public SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId) {
            // This is the name-keyed twin of GetListItemsForHeading, and the last of the id/name
            // pairs.
            var response = Execute<GetListItemsForHeadingFromListNameRequest, GetListItemsForHeadingFromListNameResponse>(request => {
                request.UdListDefinitionName = udListDefinitionName;
                request.HeadingId = headingId;
            }, (service, request) => {
                return service.GetListItemsForHeadingFromListName(request);
            }).Response;
            return SelectableMDOListItemConverter.FromServices85(response);
        }
    }
}
