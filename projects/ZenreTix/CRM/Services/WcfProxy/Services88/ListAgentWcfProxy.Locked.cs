namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
	using System.ServiceModel;
	using ZenreTix.CRM.Services.WcfProxy;
	using ZenreTix.CRM.Services.Reflection;
#if NSOWCFCLIENT
	using ZenreTix.Services88;
#else
#endif

	public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services88.Wcf.IWcfListService>, ZenreTix.CRM.Services.IListAgent
	{
		public ZenreTix.CRM.Services.ListEntity GetListEntity(int listEntityId)
		{
			return ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListEntityRequest, ZenreTix.Services88.Wcf.WcfListService.GetListEntityResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListEntityRequest request)
			{
				request.ListEntityId = listEntityId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListEntityRequest request)
			{
				return service.GetListEntity(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			return ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListDefinitionsRequest, ZenreTix.Services88.Wcf.WcfListService.GetListDefinitionsResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListDefinitionsRequest request)
			{
				request.IncludeDeleted = includeDeleted;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListDefinitionsRequest request)
			{
				return service.GetListDefinitions(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.ListEntity GetListEntityByName(string name)
		{
			return ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListEntityByNameRequest, ZenreTix.Services88.Wcf.WcfListService.GetListEntityByNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListEntityByNameRequest request)
			{
				request.Name = name;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListEntityByNameRequest request)
			{
				return service.GetListEntityByName(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.ListEntity SaveListEntityByName(string name, ZenreTix.CRM.Services.ListEntity listEntity)
		{
			return ZenreTix.Services88.Converters.ListEntityConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SaveListEntityByNameRequest, ZenreTix.Services88.Wcf.WcfListService.SaveListEntityByNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SaveListEntityByNameRequest request)
			{
				request.Name = name;
				request.ListEntity = ZenreTix.Services88.Converters.ListEntityConverter.ToServices88(listEntity);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SaveListEntityByNameRequest request)
			{
				return service.SaveListEntityByName(request);
			}).Response);
		}

		public void DeleteListEntityByName(string name)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.DeleteListEntityByNameRequest,ZenreTix.Services88.Wcf.WcfListService.DeleteListEntityByNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.DeleteListEntityByNameRequest request)
			{
				request.Name = name;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.DeleteListEntityByNameRequest request)
			{
				return service.DeleteListEntityByName(request);
			});
		}

		public ZenreTix.CRM.Services.ListItemEntity SaveListItemEntity(ZenreTix.CRM.Services.ListItemEntity listItemEntity)
		{
			return ZenreTix.Services88.Converters.ListItemEntityConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SaveListItemEntityRequest, ZenreTix.Services88.Wcf.WcfListService.SaveListItemEntityResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SaveListItemEntityRequest request)
			{
				request.ListItemEntity = ZenreTix.Services88.Converters.ListItemEntityConverter.ToServices88(listItemEntity);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SaveListItemEntityRequest request)
			{
				return service.SaveListItemEntity(request);
			}).Response);
		}

		public void SortListItems(int udListDefinitionId, string cultureName)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.SortListItemsRequest,ZenreTix.Services88.Wcf.WcfListService.SortListItemsResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SortListItemsRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.CultureName = cultureName;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SortListItemsRequest request)
			{
				return service.SortListItems(request);
			});
		}

		public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.MoveListItemRequest,ZenreTix.Services88.Wcf.WcfListService.MoveListItemResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.MoveListItemRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.Direction = direction;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.MoveListItemRequest request)
			{
				return service.MoveListItem(request);
			});
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsRequest, ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsRequest request)
			{
				return service.GetVisibleForUserGroups(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.ListItemId = listItemId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetVisibleForUserGroupsFromListNameRequest request)
			{
				return service.GetVisibleForUserGroupsFromListName(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, ZenreTix.CRM.Services.SelectableMDOListItem[] userGroups)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsRequest, ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.UserGroups = ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88(userGroups);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsRequest request)
			{
				return service.SetVisibleForUserGroups(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, ZenreTix.CRM.Services.SelectableMDOListItem[] userGroups)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.ListItemId = listItemId;
				request.UserGroups = ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88(userGroups);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupsFromListNameRequest request)
			{
				return service.SetVisibleForUserGroupsFromListName(request);
			}).Response);
		}

		public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupRequest,ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.UserGroupId = userGroupId;
				request.Enable = enable;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SetVisibleForUserGroupRequest request)
			{
				return service.SetVisibleForUserGroup(request);
			});
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupRequest, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.GroupId = groupId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupRequest request)
			{
				return service.GetListItemsForUserGroup(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetListItemsForUserGroupFromListName(string udListDefinitionName, int groupId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.GroupId = groupId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForUserGroupFromListNameRequest request)
			{
				return service.GetListItemsForUserGroupFromListName(request);
			}).Response);
		}

		public void SetListItemsForUserGroup(int udListDefinitionId, int usergroupId, int[] listItemIds, bool enable)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupRequest,ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.UsergroupId = usergroupId;
				request.ListItemIds = listItemIds;
				request.Enable = enable;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupRequest request)
			{
				return service.SetListItemsForUserGroup(request);
			});
		}

		public void SetListItemsForUserGroupFromListName(string udListDefinitionName, int usergroupId, int[] listItemsID, bool enable)
		{
			Execute<ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest,ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.UsergroupId = usergroupId;
				request.ListItemsID = listItemsID;
				request.Enable = enable;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SetListItemsForUserGroupFromListNameRequest request)
			{
				return service.SetListItemsForUserGroupFromListName(request);
			});
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetHeadings(int udListDefinitionId, int listItemId, bool showDeleted)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetHeadingsRequest, ZenreTix.Services88.Wcf.WcfListService.GetHeadingsResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetHeadingsRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.ShowDeleted = showDeleted;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetHeadingsRequest request)
			{
				return service.GetHeadings(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, bool showDeleted)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.GetHeadingsForListItemFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.ListItemId = listItemId;
				request.ShowDeleted = showDeleted;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetHeadingsForListItemFromListNameRequest request)
			{
				return service.GetHeadingsForListItemFromListName(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] SaveHeadingsForListItemFromListDefinition(int udListDefinitionId, int listItemId, ZenreTix.CRM.Services.SelectableMDOListItem[] headings)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest, ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.Headings = ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88(headings);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListDefinitionRequest request)
			{
				return service.SaveHeadingsForListItemFromListDefinition(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] SaveHeadingsForListItemFromListName(string udListDefinitionName, int listItemId, ZenreTix.CRM.Services.SelectableMDOListItem[] headings)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.ListItemId = listItemId;
				request.Headings = ZenreTix.Services88.Converters.SelectableMDOListItemConverter.ToServices88(headings);
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.SaveHeadingsForListItemFromListNameRequest request)
			{
				return service.SaveHeadingsForListItemFromListName(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetListItemsForHeading(int udListDefinitionId, int headingId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingRequest, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingRequest request)
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.HeadingId = headingId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingRequest request)
			{
				return service.GetListItemsForHeading(request);
			}).Response);
		}

		public ZenreTix.CRM.Services.SelectableMDOListItem[] GetListItemsForHeadingFromListName(string udListDefinitionName, int headingId)
		{
			return ZenreTix.Services88.Converters.SelectableMDOListItemConverter.FromServices88(Execute<ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingFromListNameResponse>(delegate(ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request)
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.HeadingId = headingId;
			}, delegate(ZenreTix.Services88.Wcf.IWcfListService service, ZenreTix.Services88.Wcf.WcfListService.GetListItemsForHeadingFromListNameRequest request)
			{
				return service.GetListItemsForHeadingFromListName(request);
			}).Response);
		}
	}

}
