/*
 * Forwards each IListAgent call about document templates, headings, languages, links and lists to
 * a remote IWcfListService through the SoWcfClient base. Every method hands Execute two lambdas:
 * one fills in the request object Execute passes to it, and one invokes the matching service
 * operation with that request. Client objects going out are turned into Services86 types with the
 * converters' ToServices86, and the Response member of the reply is mapped back with
 * FromServices86. Methods returning void run the call the same way but never read the reply.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services86.Wcf;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        #region IListAgent Members

        /// <summary>
        /// Single lookup: the id is copied onto the request, the service runs GetDocumentTemplate,
        /// and the Response payload of the reply is converted back into the client-side
        /// DocumentTemplate.
        /// </summary>
        public DocumentTemplate GetDocumentTemplate(int documentTemplateId)
        {
            return DocumentTemplateConverter.FromServices86(Execute<WcfListService.GetDocumentTemplateRequest, WcfListService.GetDocumentTemplateResponse>(
                request => { request.DocumentTemplateId = documentTemplateId; },
                (service, request) => service.GetDocumentTemplate(request)).Response);
        }

        /// <summary>
        /// Batch form of GetDocumentTemplate: the ids array is placed on the request unchanged, and
        /// the array overload of the converter maps the returned array.
        /// </summary>
        public DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds)
        {
            return DocumentTemplateConverter.FromServices86(Execute<WcfListService.GetDocumentTemplateListRequest, WcfListService.GetDocumentTemplateListResponse>(
                request => { request.DocumentTemplateIds = documentTemplateIds; },
                (service, request) => service.GetDocumentTemplateList(request)).Response);
        }

        /// <summary>
        /// The setup lambda does nothing, so the request goes out with whatever values it already
        /// holds; only the returned array is converted.
        /// </summary>
        public DocumentTemplate[] GetDocumentTemplates()
        {
            return DocumentTemplateConverter.FromServices86(Execute<WcfListService.GetDocumentTemplatesRequest, WcfListService.GetDocumentTemplatesResponse>(
                request => { return; },
                (service, request) => service.GetDocumentTemplates(request)).Response);
        }

        /// <summary>
        /// Returns DocumentTemplateEntity rather than DocumentTemplate, so a separate converter is
        /// used. The includeDeleted flag is only forwarded, and the service decides what it
        /// filters.
        /// </summary>
        public DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted)
        {
            return DocumentTemplateEntityConverter.FromServices86(Execute<WcfListService.GetAllDocumentTemplatesRequest, WcfListService.GetAllDocumentTemplatesResponse>(
                request => { request.IncludeDeleted = includeDeleted; },
                (service, request) => service.GetAllDocumentTemplates(request)).Response);
        }

        /// <summary>
        /// Same single-id pattern as GetDocumentTemplate, using HeadingEntityConverter on the
        /// reply.
        /// </summary>
        public HeadingEntity GetHeadingEntity(int headingEntityId)
        {
            return HeadingEntityConverter.FromServices86(Execute<WcfListService.GetHeadingEntityRequest, WcfListService.GetHeadingEntityResponse>(
                request => { request.HeadingEntityId = headingEntityId; },
                (service, request) => service.GetHeadingEntity(request)).Response);
        }

        /// <summary>
        /// The new heading is built by the service from the list definition id. This proxy only
        /// forwards the id and converts the heading that comes back.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId)
        {
            return HeadingEntityConverter.FromServices86(Execute<WcfListService.CreateDefaultHeadingFromListDefinitionRequest, WcfListService.CreateDefaultHeadingFromListDefinitionResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId; },
                (service, request) => service.CreateDefaultHeadingFromListDefinition(request)).Response);
        }

        /// <summary>
        /// Same single-id pattern, returning one LanguageInfo.
        /// </summary>
        public LanguageInfo GetLanguageInfo(int languageInfoId)
        {
            return LanguageInfoConverter.FromServices86(Execute<WcfListService.GetLanguageInfoRequest, WcfListService.GetLanguageInfoResponse>(
                request => { request.LanguageInfoId = languageInfoId; },
                (service, request) => service.GetLanguageInfo(request)).Response);
        }

        /// <summary>
        /// Batch form of GetLanguageInfo: the ids array is forwarded as given.
        /// </summary>
        public LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds)
        {
            return LanguageInfoConverter.FromServices86(Execute<WcfListService.GetLanguageInfoListRequest, WcfListService.GetLanguageInfoListResponse>(
                request => { request.LanguageInfoIds = languageInfoIds; },
                (service, request) => service.GetLanguageInfoList(request)).Response);
        }

        /// <summary>
        /// Takes no arguments, so the setup lambda is empty, and the installed languages are
        /// whatever the service reports.
        /// </summary>
        public LanguageInfo[] GetInstalledLanguages()
        {
            return LanguageInfoConverter.FromServices86(Execute<WcfListService.GetInstalledLanguagesRequest, WcfListService.GetInstalledLanguagesResponse>(
                request => { return; },
                (service, request) => service.GetInstalledLanguages(request)).Response);
        }

        /// <summary>
        /// Same single-id pattern, returning one Link.
        /// </summary>
        public Link GetLink(int linkId)
        {
            return LinkConverter.FromServices86(Execute<WcfListService.GetLinkRequest, WcfListService.GetLinkResponse>(
                request => { request.LinkId = linkId; },
                (service, request) => service.GetLink(request)).Response);
        }

        /// <summary>
        /// Batch form of GetLink, mapped with the array overload of LinkConverter.
        /// </summary>
        public Link[] GetLinkList(int[] linkIds)
        {
            return LinkConverter.FromServices86(Execute<WcfListService.GetLinkListRequest, WcfListService.GetLinkListResponse>(
                request => { request.LinkIds = linkIds; },
                (service, request) => service.GetLinkList(request)).Response);
        }

        /// <summary>
        /// Same single-id pattern, using ListEntityConverter.
        /// </summary>
        public ListEntity GetListEntity(int listEntityId)
        {
            return ListEntityConverter.FromServices86(Execute<WcfListService.GetListEntityRequest, WcfListService.GetListEntityResponse>(
                request => { request.ListEntityId = listEntityId; },
                (service, request) => service.GetListEntity(request)).Response);
        }

        /// <summary>
        /// Returns list definitions as ListEntity objects, and includeDeleted is passed straight to
        /// the service.
        /// </summary>
        public ListEntity[] GetListDefinitions(bool includeDeleted)
        {
            return ListEntityConverter.FromServices86(Execute<WcfListService.GetListDefinitionsRequest, WcfListService.GetListDefinitionsResponse>(
                request => { request.IncludeDeleted = includeDeleted; },
                (service, request) => service.GetListDefinitions(request)).Response);
        }

        /// <summary>
        /// Looks up a list by name rather than by id. The name string is sent as given, with no
        /// trimming or null check here.
        /// </summary>
        public ListEntity GetListEntityByName(string name)
        {
            return ListEntityConverter.FromServices86(Execute<WcfListService.GetListEntityByNameRequest, WcfListService.GetListEntityByNameResponse>(
                request => { request.Name = name; },
                (service, request) => service.GetListEntityByName(request)).Response);
        }

        /// <summary>
        /// The client ListEntity is converted to the service type inside the setup lambda, before
        /// the call goes out. The caller gets back the entity the service returns, not the argument
        /// passed in.
        /// </summary>
        public ListEntity SaveListEntityByName(string name, ListEntity listEntity)
        {
            return ListEntityConverter.FromServices86(Execute<WcfListService.SaveListEntityByNameRequest, WcfListService.SaveListEntityByNameResponse>(
                request => { request.Name = name;
 // Name and entity travel in the same request, so they reach the service together in one call.
 request.ListEntity = ListEntityConverter.ToServices86(listEntity); },
                (service, request) => service.SaveListEntityByName(request)).Response);
        }

        /// <summary>
        /// The reply from Execute is discarded because DeleteListEntityByName has no payload for
        /// the caller.
        /// </summary>
        public void DeleteListEntityByName(string name)
        {
            Execute<WcfListService.DeleteListEntityByNameRequest, WcfListService.DeleteListEntityByNameResponse>(
                request => { request.Name = name; },
                (service, request) => service.DeleteListEntityByName(request));
        }

        /// <summary>
        /// The same round trip as SaveListEntityByName, but with no name: the item is converted out
        /// and the saved item from the service is converted back.
        /// </summary>
        public ListItemEntity SaveListItemEntity(ListItemEntity listItemEntity)
        {
            return ListItemEntityConverter.FromServices86(Execute<WcfListService.SaveListItemEntityRequest, WcfListService.SaveListItemEntityResponse>(
                request => { request.ListItemEntity = ListItemEntityConverter.ToServices86(listItemEntity); },
                (service, request) => service.SaveListItemEntity(request)).Response);
        }

        /// <summary>
        /// The ordering itself happens on the service; cultureName is forwarded unchanged alongside
        /// the list id.
        /// </summary>
        public void SortListItems(int udListDefinitionId, string cultureName)
        {
            Execute<WcfListService.SortListItemsRequest, WcfListService.SortListItemsResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.CultureName = cultureName; },
                (service, request) => service.SortListItems(request));
        }

        /// <summary>
        /// The direction is forwarded as a plain int with no range check in this proxy, and the
        /// method returns nothing.
        /// </summary>
        public void MoveListItem(int udListDefinitionId, int listItemId, int direction)
        {
            Execute<WcfListService.MoveListItemRequest, WcfListService.MoveListItemResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.ListItemId = listItemId;
 request.Direction = direction; },
                (service, request) => service.MoveListItem(request));
        }

        /// <summary>
        /// The list definition id and list item id together identify the item whose user-group
        /// visibility the service returns.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroups(int udListDefinitionId, int listItemId)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetVisibleForUserGroupsRequest, WcfListService.GetVisibleForUserGroupsResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.ListItemId = listItemId; },
                (service, request) => service.GetVisibleForUserGroups(request)).Response);
        }

        /// <summary>
        /// Same as GetVisibleForUserGroups, but the list is named instead of identified by id.
        /// </summary>
        public SelectableMDOListItem[] GetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetVisibleForUserGroupsFromListNameRequest, WcfListService.GetVisibleForUserGroupsFromListNameResponse>(
                request => { request.UdListDefinitionName = udListDefinitionName;
 request.ListItemId = listItemId; },
                (service, request) => service.GetVisibleForUserGroupsFromListName(request)).Response);
        }

        /// <summary>
        /// The userGroups array is converted before sending, and the caller receives the array the
        /// service returns rather than the one passed in.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroups(int udListDefinitionId, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.SetVisibleForUserGroupsRequest, WcfListService.SetVisibleForUserGroupsResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.ListItemId = listItemId;
 // The conversion runs when the request is filled, so it happens before the service is called.
 request.UserGroups = SelectableMDOListItemConverter.ToServices86(userGroups); },
                (service, request) => service.SetVisibleForUserGroups(request)).Response);
        }

        /// <summary>
        /// Name-keyed form of SetVisibleForUserGroups, with the same outbound and inbound
        /// conversions.
        /// </summary>
        public SelectableMDOListItem[] SetVisibleForUserGroupsFromListName(string udListDefinitionName, int listItemId, SelectableMDOListItem[] userGroups)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.SetVisibleForUserGroupsFromListNameRequest, WcfListService.SetVisibleForUserGroupsFromListNameResponse>(
                request => { request.UdListDefinitionName = udListDefinitionName;
 request.ListItemId = listItemId;
 request.UserGroups = SelectableMDOListItemConverter.ToServices86(userGroups); },
                (service, request) => service.SetVisibleForUserGroupsFromListName(request)).Response);
        }

        /// <summary>
        /// Unlike the array-returning setters, this sends raw group ids plus one enable flag, and
        /// it reads no reply.
        /// </summary>
        public void SetVisibleForUserGroup(int udListDefinitionId, int listItemId, int[] userGroupId, bool enable)
        {
            Execute<WcfListService.SetVisibleForUserGroupRequest, WcfListService.SetVisibleForUserGroupResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.ListItemId = listItemId;
 // The int array is assigned as-is to the UserGroupId field, with no converter involved.
 request.UserGroupId = userGroupId;
 request.Enable = enable; },
                (service, request) => service.SetVisibleForUserGroup(request));
        }

        /// <summary>
        /// The group id is forwarded with the list definition id, and the items the service returns
        /// are mapped with SelectableMDOListItemConverter.
        /// </summary>
        public SelectableMDOListItem[] GetListItemsForUserGroup(int udListDefinitionId, int groupId)
        {
            return SelectableMDOListItemConverter.FromServices86(Execute<WcfListService.GetListItemsForUserGroupRequest, WcfListService.GetListItemsForUserGroupResponse>(
                request => { request.UdListDefinitionId = udListDefinitionId;
 request.GroupId = groupId; },
                (service, request) => service.GetListItemsForUserGroup(request)).Response);
        }

        #endregion
    }
}
