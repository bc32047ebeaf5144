/*
 * Implements the ticket status and ticket category lookups of IListAgent over the Services86 list
 * service. Each method hands Execute two lambdas: the first fills the request object it is given,
 * and the second calls the matching IWcfListService operation with that request. The Response
 * value of the result is then turned back into CRM entity arrays by the Services86 converters.
 */
using System.ServiceModel;
using ZenreTix.CRM;
using ZenreTix.CRM.Services.Reflection;
using Wcf = ZenreTix.Services86.Wcf;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public partial class ListAgentWcfProxy : SoWcfClient<Wcf.IWcfListService>, IListAgent
{
        #region IListAgent Members

        /// <summary>
        /// The caller's id array is assigned to the request as-is, with no check and no copy, so a
        /// null or empty array reaches the service unchanged. What comes back is whatever
        /// TicketStatusEntityConverter builds from the service's answer.
        /// </summary>
        public TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
{
            return TicketStatusEntityConverter.FromServices86(Execute<Wcf.WcfListService.GetTicketStatusListRequest, Wcf.WcfListService.GetTicketStatusListResponse>((request) =>
            {
                request.TicketStatusEntityIds = ticketStatusEntityIds;
            }, (service, request) =>
            {
                return service.GetTicketStatusList(request);
            }).Response);
        }

        /// <summary>
        /// Takes no filter, so the request-filling lambda is empty and the request goes out without
        /// any values set here.
        /// </summary>
        public TicketStatusEntity[] GetTicketStatuses()
{
            return TicketStatusEntityConverter.FromServices86(Execute<Wcf.WcfListService.GetTicketStatusesRequest, Wcf.WcfListService.GetTicketStatusesResponse>((request) =>
            {
            }, (service, request) =>
            {
                return service.GetTicketStatuses(request);
            }).Response);
        }

        /// <summary>
        /// Same pattern as GetTicketStatusList, but it sends category ids and converts with
        /// TicketCategoryEntityConverter.
        /// </summary>
        public TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
{
            return TicketCategoryEntityConverter.FromServices86(Execute<Wcf.WcfListService.GetTicketCategoryListRequest, Wcf.WcfListService.GetTicketCategoryListResponse>((request) =>
            {
                request.TicketCategoryEntityIds = ticketCategoryEntityIds;
            }, (service, request) =>
            {
                return service.GetTicketCategoryList(request);
            }).Response);
        }

        public TicketCategoryEntity[] GetTicketCategories()
{
            return TicketCategoryEntityConverter.FromServices86(Execute<Wcf.WcfListService.GetTicketCategoriesRequest, Wcf.WcfListService.GetTicketCategoriesResponse>((request) =>
            {
            }, (service, request) =>
            {
                return service.GetTicketCategories(request);
            }).Response);
        }

        #endregion
    }
}
