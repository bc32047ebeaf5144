/*
 * Implements part of IListAgent by forwarding each call to the Services87 WCF list service. Each
 * method passes base.Execute two delegates: the first copies the method's arguments onto a request
 * of that operation's request type, and the second calls the matching operation on
 * sw.IWcfListService with that request. For methods that return data, the result's Response is
 * passed through an sv converter's FromServices87, which maps the Services87 type to the
 * agent-side type. Entity arguments go the other way through ToServices87 before they are put on
 * the request. The methods shown here keep no fields of their own, so calls need no particular
 * order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	using System.ServiceModel;
	using s = ZenreTix.Services87;
	using sw = ZenreTix.Services87.Wcf;
	using sv = ZenreTix.Services87.Converters;
	using ZenreTix.CRM.Services.Reflection;
	
	
	[AgentRemoteAttribute(typeof(IListAgent), ServiceAgentVersion.Services87)]
	public partial class ListAgentWcfProxy : SoWcfClient<sw.IWcfListService>, IListAgent
	{
		
		/// <summary>
		/// Fetches one template by id. For example, GetDocumentTemplate(42) sets DocumentTemplateId
		/// to 42, calls service.GetDocumentTemplate, and returns
		/// DocumentTemplateConverter.FromServices87 applied to the response's Response member.
		/// </summary>
		public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
		{
			return sv.DocumentTemplateConverter.FromServices87(base.Execute<sw.WcfListService.GetDocumentTemplateRequest, sw.WcfListService.GetDocumentTemplateResponse>(delegate (sw.WcfListService.GetDocumentTemplateRequest request) {
						// The lambda captures documentTemplateId, so the value is read only when
						// Execute runs this filler, not when the delegate is created.
						request.DocumentTemplateId = documentTemplateId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetDocumentTemplateRequest request) {
						return service.GetDocumentTemplate(request);
					}).Response);
		}
		
		/// <summary>
		/// This is the batch form of GetDocumentTemplate. The caller's array is assigned to the
		/// request by reference and is not copied here. Because the return type is an array, the
		/// array overload of DocumentTemplateConverter.FromServices87 is used.
		/// </summary>
		public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
		{
			return sv.DocumentTemplateConverter.FromServices87(base.Execute<sw.WcfListService.GetDocumentTemplateListRequest, sw.WcfListService.GetDocumentTemplateListResponse>(delegate (sw.WcfListService.GetDocumentTemplateListRequest request) {
						request.DocumentTemplateIds = documentTemplateIds;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetDocumentTemplateListRequest request) {
						return service.GetDocumentTemplateList(request);
					}).Response);
		}
		
		public DocumentTemplate[] GetDocumentTemplates()
		{
			// The operation takes no arguments, so this filler is empty. Execute's signature still
			// needs a filler delegate, so it cannot be omitted.
			return sv.DocumentTemplateConverter.FromServices87(base.Execute<sw.WcfListService.GetDocumentTemplatesRequest, sw.WcfListService.GetDocumentTemplatesResponse>(delegate (sw.WcfListService.GetDocumentTemplatesRequest request) {
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetDocumentTemplatesRequest request) {
						return service.GetDocumentTemplates(request);
					}).Response);
		}
		
		/// <summary>
		/// Returns DocumentTemplateEntity values rather than DocumentTemplate, so it uses a
		/// different converter from the three methods above. includeDeleted is forwarded unchanged,
		/// and this method does no filtering of its own.
		/// </summary>
		public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
		{
			return sv.DocumentTemplateEntityConverter.FromServices87(base.Execute<sw.WcfListService.GetAllDocumentTemplatesRequest, sw.WcfListService.GetAllDocumentTemplatesResponse>(delegate (sw.WcfListService.GetAllDocumentTemplatesRequest request) {
						request.IncludeDeleted = includeDeleted;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetAllDocumentTemplatesRequest request) {
						return service.GetAllDocumentTemplates(request);
					}).Response);
		}
		
		/// <summary>
		/// Same shape as GetDocumentTemplate, with HeadingEntityConverter used for the result.
		/// </summary>
		public HeadingEntity GetHeadingEntity(int headingEntityId)
		{
			return sv.HeadingEntityConverter.FromServices87(base.Execute<sw.WcfListService.GetHeadingEntityRequest, sw.WcfListService.GetHeadingEntityResponse>(delegate (sw.WcfListService.GetHeadingEntityRequest request) {
						request.HeadingEntityId = headingEntityId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetHeadingEntityRequest request) {
						return service.GetHeadingEntity(request);
					}).Response);
		}
		
		/// <summary>
		/// Only the list definition id is sent. Whatever heading the service builds comes back in
		/// the response and is converted with the same HeadingEntityConverter that GetHeadingEntity
		/// uses.
		/// </summary>
		public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
		{
			return sv.HeadingEntityConverter.FromServices87(base.Execute<sw.WcfListService.CreateDefaultHeadingFromListDefinitionRequest, sw.WcfListService.CreateDefaultHeadingFromListDefinitionResponse>(delegate (sw.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request) {
						return service.CreateDefaultHeadingFromListDefinition(request);
					}).Response);
		}
		
		public LanguageInfo GetLanguageInfo(int languageInfoId)
		{
			// The single id becomes LanguageInfoId. The result goes through LanguageInfoConverter,
			// which is shared with the two language methods below.
			return sv.LanguageInfoConverter.FromServices87(base.Execute<sw.WcfListService.GetLanguageInfoRequest, sw.WcfListService.GetLanguageInfoResponse>(delegate (sw.WcfListService.GetLanguageInfoRequest request) {
						request.LanguageInfoId = languageInfoId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetLanguageInfoRequest request) {
						return service.GetLanguageInfo(request);
					}).Response);
		}
		
		public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
		{
			// The id array is placed on the request as the same instance, and the array result is
			// converted element type LanguageInfo.
			return sv.LanguageInfoConverter.FromServices87(base.Execute<sw.WcfListService.GetLanguageInfoListRequest, sw.WcfListService.GetLanguageInfoListResponse>(delegate (sw.WcfListService.GetLanguageInfoListRequest request) {
						request.LanguageInfoIds = languageInfoIds;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetLanguageInfoListRequest request) {
						return service.GetLanguageInfoList(request);
					}).Response);
		}
		
		public LanguageInfo[] GetInstalledLanguages()
		{
			// Has an empty filler, like GetDocumentTemplates, because the operation has no input
			// fields.
			return sv.LanguageInfoConverter.FromServices87(base.Execute<sw.WcfListService.GetInstalledLanguagesRequest, sw.WcfListService.GetInstalledLanguagesResponse>(delegate (sw.WcfListService.GetInstalledLanguagesRequest request) {
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetInstalledLanguagesRequest request) {
						return service.GetInstalledLanguages(request);
					}).Response);
		}
		
		public Link GetLink(int linkId)
		{
			// Sets linkId as LinkId on the request and converts the single Link result with
			// LinkConverter.
			return sv.LinkConverter.FromServices87(base.Execute<sw.WcfListService.GetLinkRequest, sw.WcfListService.GetLinkResponse>(delegate (sw.WcfListService.GetLinkRequest request) {
						request.LinkId = linkId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetLinkRequest request) {
						return service.GetLink(request);
					}).Response);
		}
		
		public Link[] GetLinkList(int[] linkIds)
		{
			// The array counterpart of GetLink. linkIds is forwarded by reference, and the result
			// uses LinkConverter's array overload.
			return sv.LinkConverter.FromServices87(base.Execute<sw.WcfListService.GetLinkListRequest, sw.WcfListService.GetLinkListResponse>(delegate (sw.WcfListService.GetLinkListRequest request) {
						request.LinkIds = linkIds;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetLinkListRequest request) {
						return service.GetLinkList(request);
					}).Response);
		}
		
		public ListEntity GetListEntity(int listEntityId)
		{
			// Looks up a list entity by numeric id and converts it with ListEntityConverter.
			return sv.ListEntityConverter.FromServices87(base.Execute<sw.WcfListService.GetListEntityRequest, sw.WcfListService.GetListEntityResponse>(delegate (sw.WcfListService.GetListEntityRequest request) {
						request.ListEntityId = listEntityId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetListEntityRequest request) {
						return service.GetListEntity(request);
					}).Response);
		}
		
		public ListEntity[] GetListDefinitions(bool includeDeleted)
		{
			// Reuses ListEntityConverter because list definitions come back as ListEntity values.
			// includeDeleted is forwarded as is.
			return sv.ListEntityConverter.FromServices87(base.Execute<sw.WcfListService.GetListDefinitionsRequest, sw.WcfListService.GetListDefinitionsResponse>(delegate (sw.WcfListService.GetListDefinitionsRequest request) {
						request.IncludeDeleted = includeDeleted;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetListDefinitionsRequest request) {
						return service.GetListDefinitions(request);
					}).Response);
		}
		
		public ListEntity GetListEntityByName(string name)
		{
			// The name is sent unchanged. This method does no trimming or case handling.
			return sv.ListEntityConverter.FromServices87(base.Execute<sw.WcfListService.GetListEntityByNameRequest, sw.WcfListService.GetListEntityByNameResponse>(delegate (sw.WcfListService.GetListEntityByNameRequest request) {
						request.Name = name;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetListEntityByNameRequest request) {
						return service.GetListEntityByName(request);
					}).Response);
		}
		
		public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
		{
			// Converts in both directions. listEntity is turned into its Services87 form inside
			// the filler, so that conversion runs when Execute invokes the filler. The returned
			// object is converted from the response and is not the instance the caller passed in,
			// which this code never modifies.
			return sv.ListEntityConverter.FromServices87(base.Execute<sw.WcfListService.SaveListEntityByNameRequest, sw.WcfListService.SaveListEntityByNameResponse>(delegate (sw.WcfListService.SaveListEntityByNameRequest request) {
						request.Name = name;
						// This line runs after Name is set. Both fields are on the request before
						// the service delegate is called.
						request.ListEntity = sv.ListEntityConverter.ToServices87(listEntity);
					}, delegate (sw.IWcfListService service, sw.WcfListService.SaveListEntityByNameRequest request) {
						return service.SaveListEntityByName(request);
					}).Response);
		}
		
		public void DeleteListEntityByName(string name)
		{
			// Uses this.Execute and discards its result, so nothing in the response reaches the
			// caller. Only a failure raised by Execute or the service call would be visible.
			this.Execute<sw.WcfListService.DeleteListEntityByNameRequest, sw.WcfListService.DeleteListEntityByNameResponse>(delegate (sw.WcfListService.DeleteListEntityByNameRequest request) {
						request.Name = name;
					}, delegate (sw.IWcfListService service, sw.WcfListService.DeleteListEntityByNameRequest request) {
						return service.DeleteListEntityByName(request);
					});
		}
		
		public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
		{
			// Like SaveListEntityByName, the argument is converted to the Services87 form for the
			// request and the response is converted back into a separate ListItemEntity.
			return sv.ListItemEntityConverter.FromServices87(base.Execute<sw.WcfListService.SaveListItemEntityRequest, sw.WcfListService.SaveListItemEntityResponse>(delegate (sw.WcfListService.SaveListItemEntityRequest request) {
						request.ListItemEntity = sv.ListItemEntityConverter.ToServices87(listItemEntity);
					}, delegate (sw.IWcfListService service, sw.WcfListService.SaveListItemEntityRequest request) {
						return service.SaveListItemEntity(request);
					}).Response);
		}
		
		public void SortListItems(int udListDefinitionId, string cultureName)
		{
			// The list definition id and culture name are forwarded without validation. Any result
			// is discarded, as in the other void methods.
			this.Execute<sw.WcfListService.SortListItemsRequest, sw.WcfListService.SortListItemsResponse>(delegate (sw.WcfListService.SortListItemsRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.CultureName = cultureName;
					}, delegate (sw.IWcfListService service, sw.WcfListService.SortListItemsRequest request) {
						return service.SortListItems(request);
					});
		}
		
		public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
		{
			// direction is an int passed through unchanged, so its meaning and allowed values are
			// set by the service operation, not here.
			this.Execute<sw.WcfListService.MoveListItemRequest, sw.WcfListService.MoveListItemResponse>(delegate (sw.WcfListService.MoveListItemRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.ListItemId = listItemId;
						request.Direction = direction;
					}, delegate (sw.IWcfListService service, sw.WcfListService.MoveListItemRequest request) {
						return service.MoveListItem(request);
					});
		}
		
		public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
		{
			// Identifies the item by list definition id plus item id. The array result is
			// converted with SelectableMDOListItemConverter.
			return sv.SelectableMDOListItemConverter.FromServices87(base.Execute<sw.WcfListService.GetVisibleForUserGroupsRequest, sw.WcfListService.GetVisibleForUserGroupsResponse>(delegate (sw.WcfListService.GetVisibleForUserGroupsRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.ListItemId = listItemId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetVisibleForUserGroupsRequest request) {
						return service.GetVisibleForUserGroups(request);
					}).Response);
		}
		
		public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
		{
			// Matches GetVisibleForUserGroups, except the list is named by udListDefinitionName
			// instead of by id. The request type and service operation differ accordingly.
			return sv.SelectableMDOListItemConverter.FromServices87(base.Execute<sw.WcfListService.GetVisibleForUserGroupsFromListNameRequest, sw.WcfListService.GetVisibleForUserGroupsFromListNameResponse>(delegate (sw.WcfListService.GetVisibleForUserGroupsFromListNameRequest request) {
						request.UdListDefinitionName = udListDefinitionName;
						request.ListItemId = listItemId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetVisibleForUserGroupsFromListNameRequest request) {
				return service.GetVisibleForUserGroupsFromListName(request);
			}).Response);
		}
		
		public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// The userGroups array is converted to Services87 items before it is placed on the
			// request. The array returned is converted from the response, not the caller's input.
			return sv.SelectableMDOListItemConverter.FromServices87(base.Execute<sw.WcfListService.SetVisibleForUserGroupsRequest, sw.WcfListService.SetVisibleForUserGroupsResponse>(delegate (sw.WcfListService.SetVisibleForUserGroupsRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.ListItemId = listItemId;
						// The converter's array overload runs here, inside the filler, after the
						// two id fields are set.
						request.UserGroups = sv.SelectableMDOListItemConverter.ToServices87(userGroups);
					}, delegate (sw.IWcfListService service, sw.WcfListService.SetVisibleForUserGroupsRequest request) {
						return service.SetVisibleForUserGroups(request);
					}).Response);
		}
		
		public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
		{
			// The name-based counterpart of SetVisibleForUserGroups, with the same two-way
			// conversion of the user group items.
			return sv.SelectableMDOListItemConverter.FromServices87(base.Execute<sw.WcfListService.SetVisibleForUserGroupsFromListNameRequest, sw.WcfListService.SetVisibleForUserGroupsFromListNameResponse>(delegate (sw.WcfListService.SetVisibleForUserGroupsFromListNameRequest request) {
						request.UdListDefinitionName = udListDefinitionName;
						request.ListItemId = listItemId;
						request.UserGroups = sv.SelectableMDOListItemConverter.ToServices87(userGroups);
					}, delegate (sw.IWcfListService service, sw.WcfListService.SetVisibleForUserGroupsFromListNameRequest request) {
						return service.SetVisibleForUserGroupsFromListName(request);
					}).Response);
		}
		
		public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
		{
			// userGroupId is an int array, and it is assigned to the request unchanged along with
			// the enable flag. Unlike the two SetVisibleForUserGroups methods, this one returns
			// nothing to the caller.
			this.Execute<sw.WcfListService.SetVisibleForUserGroupRequest, sw.WcfListService.SetVisibleForUserGroupResponse>(delegate (sw.WcfListService.SetVisibleForUserGroupRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.ListItemId = listItemId;
						request.UserGroupId = userGroupId;
						request.Enable = enable;
					}, delegate (sw.IWcfListService service, sw.WcfListService.SetVisibleForUserGroupRequest request) {
						return service.SetVisibleForUserGroup(request);
					});
		}
		
		public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
		{
			// Takes a list definition id and a group id and returns the items as converted
			// SelectableMDOListItem values. It uses the same converter as the visibility methods
			// above.
			return sv.SelectableMDOListItemConverter.FromServices87(base.Execute<sw.WcfListService.GetListItemsForUserGroupRequest, sw.WcfListService.GetListItemsForUserGroupResponse>(delegate (sw.WcfListService.GetListItemsForUserGroupRequest request) {
						request.UdListDefinitionId = udListDefinitionId;
						request.GroupId = groupId;
					}, delegate (sw.IWcfListService service, sw.WcfListService.GetListItemsForUserGroupRequest request) {
						return service.GetListItemsForUserGroup(request);
					}).Response);
		}
	}
}
