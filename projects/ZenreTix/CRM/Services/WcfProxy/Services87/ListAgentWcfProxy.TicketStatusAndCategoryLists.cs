/*
 * Fetches ticket statuses, ticket categories and category list items from the version 8.7 list
 * service, and each method follows one pattern. A lambda fills the generated WCF request, and a
 * second lambda calls the matching service operation through the inherited Execute. The Response
 * member of the result is then turned into a local type by a Services87 converter. No method here
 * depends on another having been called first.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Data;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using Conv = ZenreTix.Services87.Converters;
using Wcf = ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfListService>, IListAgent
	{
        #region TicketStatus

        /// <summary>
        /// The caller's id array is put into the request unchanged, with no check or copy here, so
        /// a null or empty array reaches the service as given.
        /// </summary>
        public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            // Execute takes two lambdas: the first sets the request fields and the second sends
            // that request to the service. The Response of its result is the wire-format array
            // that FromServices87 converts.
            return Conv.TicketStatusEntityConverter.FromServices87(
                        Execute<Wcf.WcfListService.GetTicketStatusListRequest, Wcf.WcfListService.GetTicketStatusListResponse>(
                            request =>
                            {
                                request.TicketStatusEntityIds = ticketStatusEntityIds;
                            },
                            (service, request) => service.GetTicketStatusList(request)).Response);
        }
        public TicketStatusEntity[] GetTicketStatuses()
        {
            // The initializer is empty, so the request goes out with no fields set; unlike
            // GetTicketStatusList, this call takes no id filter.
            return Conv.TicketStatusEntityConverter.FromServices87(
                        Execute<Wcf.WcfListService.GetTicketStatusesRequest, Wcf.WcfListService.GetTicketStatusesResponse>(
                            request =>
                            {
                            },
                            (service, request) => service.GetTicketStatuses(request)).Response);
        }
        #endregion
        #region TicketCategory
        /// <summary>
        /// This works like GetTicketStatusList, but with category ids and the category converter.
        /// </summary>
        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            return Conv.TicketCategoryEntityConverter.FromServices87(
                        Execute<Wcf.WcfListService.GetTicketCategoryListRequest, Wcf.WcfListService.GetTicketCategoryListResponse>(
                            request =>
                            {
                                request.TicketCategoryEntityIds = ticketCategoryEntityIds;
                            },
                            (service, request) => service.GetTicketCategoryList(request)).Response);
        }
        public TicketCategoryEntity[] GetTicketCategories()
        {
            // No fields are set on the request, so no filter is sent, in contrast to
            // GetTicketCategoryList.
            return Conv.TicketCategoryEntityConverter.FromServices87(
                        Execute<Wcf.WcfListService.GetTicketCategoriesRequest, Wcf.WcfListService.GetTicketCategoriesResponse>(
                            request =>
                            {
                            },
                            (service, request) => service.GetTicketCategories(request)).Response);
        }
        /// <summary>
        /// This returns MDOListItem values rather than TicketCategoryEntity objects, so the result
        /// goes through MDOListItemConverter.
        /// </summary>
        public MDOListItem [] GetTicketCategoriesForUserGroups(int[] userGroupIds)
        {
            return Conv.MDOListItemConverter.FromServices87(
                        Execute<Wcf.WcfListService.GetTicketCategoriesForUserGroupsRequest, Wcf.WcfListService.GetTicketCategoriesForUserGroupsResponse>(
                            request =>
                            {
                                // The user group ids are forwarded as given, with no null or empty
                                // check here.
                                request.UserGroupIds = userGroupIds;
                            },
                            (service, request) => service.GetTicketCategoriesForUserGroups(request)).Response);
        }
        #endregion
    }
}
