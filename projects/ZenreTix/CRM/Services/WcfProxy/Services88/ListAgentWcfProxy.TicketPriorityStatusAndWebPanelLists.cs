/*
 * Forwards ticket category, priority, status and web panel operations to a remote list service,
 * one service call per method. Each method hands Execute two delegates. The first copies the
 * method's arguments into a typed request whose types are nested in WcfListService, converting
 * client entities and the navigation value with ToServices88 where needed. The second passes that
 * request to the matching operation on the IWcfListService contract. Methods that return a value
 * read the reply's Response and pass it through a FromServices88 converter to get client types,
 * while void methods ignore the reply.
 */
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;
using Wcf = global::ZenreTix.CRM.Services.Reflection;
using BW = global::ZenreTix.Services88.Wcf.WcfListService;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using Client = global::ZenreTix.CRM.Services;
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
	{
        /// <summary>
        /// The category id array goes into the request as given, with no conversion, unlike the
        /// membership entity arrays in UpdateCategoryMemberships.
        /// </summary>
        public void SetTicketCategoriesForUserGroup(int userGroupId, int[] categoryIds)
        {
            Execute<BW.SetTicketCategoriesForUserGroupRequest, BW.SetTicketCategoriesForUserGroupResponse>(
            	request =>
                    {
                        request.UserGroupId = userGroupId;
                        request.CategoryIds = categoryIds;
                        
                    },
                (service, request) => service.SetTicketCategoriesForUserGroup(request)
            );
        }


        /// <summary>
        /// All three membership arrays travel in one request together with the category id, so
        /// adds, updates and deletes reach the service as a single call rather than three.
        /// </summary>
        public void UpdateCategoryMemberships(int ticketCategoryId, Client.TicketCategoryMembershipEntity[] membershipsToAdd, Client.TicketCategoryMembershipEntity[] membershipsToUpdate, Client.TicketCategoryMembershipEntity[] membershipsToDelete)
        {
            Execute<BW.UpdateCategoryMembershipsRequest, BW.UpdateCategoryMembershipsResponse>(
            	request =>
                    {
                        request.TicketCategoryId = ticketCategoryId;
                        // Each list gets its own ToServices88 call, so the add, update and delete
                        // sets stay separate in the request and are never merged.
                        request.MembershipsToAdd = TicketCategoryMembershipEntityConverter.ToServices88(membershipsToAdd);
                        request.MembershipsToUpdate = TicketCategoryMembershipEntityConverter.ToServices88(membershipsToUpdate);
                        request.MembershipsToDelete = TicketCategoryMembershipEntityConverter.ToServices88(membershipsToDelete);
                        
                    },
                (service, request) => service.UpdateCategoryMemberships(request)
            );
        }


        public Client.TicketPriority GetTicketPriority(int ticketPriorityId)
        {
            // The reply's Response holds the service-side priority, and TicketPriorityConverter
            // turns it into the client TicketPriority. GetTicketPriorityEntity below returns a
            // TicketPriorityEntity through a different converter.
            return TicketPriorityConverter.FromServices88(Execute<BW.GetTicketPriorityRequest, BW.GetTicketPriorityResponse>(
            	request =>
                    {
                        request.TicketPriorityId = ticketPriorityId;
                        
                    },
                (service, request) => service.GetTicketPriority(request)
            ).Response);
        }


        public Client.TicketPriorityEntity GetTicketPriorityEntity(int ticketPriorityEntityId)
        {
            // This uses the same call pattern as GetTicketPriority but a different request,
            // operation and converter, so the two priority shapes are never mixed.
            return TicketPriorityEntityConverter.FromServices88(Execute<BW.GetTicketPriorityEntityRequest, BW.GetTicketPriorityEntityResponse>(
            	request =>
                    {
                        request.TicketPriorityEntityId = ticketPriorityEntityId;
                        
                    },
                (service, request) => service.GetTicketPriorityEntity(request)
            ).Response);
        }


        public void SetTicketPrioritySortOrder(int ticketPriorityId, int sortOrder)
        {
            // The sort order is passed through unchecked, so any int, including a negative one,
            // reaches the service as given.
            Execute<BW.SetTicketPrioritySortOrderRequest, BW.SetTicketPrioritySortOrderResponse>(
            	request =>
                    {
                        request.TicketPriorityId = ticketPriorityId;
                        request.SortOrder = sortOrder;
                        
                    },
                (service, request) => service.SetTicketPrioritySortOrder(request)
            );
        }


        public Client.TicketPriority[] GetTicketPriorityList(int[] ticketPriorityIds)
        {
            // The array overload of TicketPriorityConverter converts the whole reply list in one
            // call. The id array is sent unchanged.
            return TicketPriorityConverter.FromServices88(Execute<BW.GetTicketPriorityListRequest, BW.GetTicketPriorityListResponse>(
            	request =>
                    {
                        request.TicketPriorityIds = ticketPriorityIds;
                        
                    },
                (service, request) => service.GetTicketPriorityList(request)
            ).Response);
        }


        public Client.TicketPriority[] GetTicketPriorities()
        {
            // The fill delegate is empty, so the request goes out with whatever values it holds
            // before filling. GetAllTicketPriorities differs by sending an includeDeleted flag and
            // returning TicketPriorityEntity items.
            return TicketPriorityConverter.FromServices88(Execute<BW.GetTicketPrioritiesRequest, BW.GetTicketPrioritiesResponse>(
            	request =>
                    {}
                ,
                (service, request) => service.GetTicketPriorities(request)
            ).Response);
        }


        public Client.TicketPriorityEntity[] GetAllTicketPriorities(bool includeDeleted)
        {
            // includeDeleted is the only request field this method sets. Its effect on which rows
            // come back depends on the service.
            return TicketPriorityEntityConverter.FromServices88(Execute<BW.GetAllTicketPrioritiesRequest, BW.GetAllTicketPrioritiesResponse>(
            	request =>
                    {
                        request.IncludeDeleted = includeDeleted;
                        
                    },
                (service, request) => service.GetAllTicketPriorities(request)
            ).Response);
        }


        public Client.TicketStatusEntity GetTicketStatusEntity(int ticketStatusEntityId)
        {
            // Status lookups return TicketStatusEntity throughout this file, unlike priorities,
            // which have both a plain and an entity form.
            return TicketStatusEntityConverter.FromServices88(Execute<BW.GetTicketStatusEntityRequest, BW.GetTicketStatusEntityResponse>(
            	request =>
                    {
                        request.TicketStatusEntityId = ticketStatusEntityId;
                        
                    },
                (service, request) => service.GetTicketStatusEntity(request)
            ).Response);
        }


        public void GlobalChangeTicketStatus(int fromTicketStatusId, int toTicketStatusId)
        {
            // Argument order matters here: fromTicketStatusId fills FromTicketStatusId and
            // toTicketStatusId fills ToTicketStatusId, so swapping them at a call site would
            // reverse the change. For example, (3, 5) asks for status 3 to become 5.
            Execute<BW.GlobalChangeTicketStatusRequest, BW.GlobalChangeTicketStatusResponse>(
            	request =>
                    {
                        request.FromTicketStatusId = fromTicketStatusId;
                        request.ToTicketStatusId = toTicketStatusId;
                        
                    },
                (service, request) => service.GlobalChangeTicketStatus(request)
            );
        }


        public void SetTicketStatusSortOrder(int ticketStatusId, int sortOrder)
        {
            // This mirrors SetTicketPrioritySortOrder, with the status id and sort order copied as
            // given.
            Execute<BW.SetTicketStatusSortOrderRequest, BW.SetTicketStatusSortOrderResponse>(
            	request =>
                    {
                        request.TicketStatusId = ticketStatusId;
                        request.SortOrder = sortOrder;
                        
                    },
                (service, request) => service.SetTicketStatusSortOrder(request)
            );
        }


        public Client.TicketStatusEntity[] GetTicketStatusList(int[] ticketStatusEntityIds)
        {
            // The reply list is converted as a whole by the array overload of
            // TicketStatusEntityConverter.
            return TicketStatusEntityConverter.FromServices88(Execute<BW.GetTicketStatusListRequest, BW.GetTicketStatusListResponse>(
            	request =>
                    {
                        request.TicketStatusEntityIds = ticketStatusEntityIds;
                        
                    },
                (service, request) => service.GetTicketStatusList(request)
            ).Response);
        }


        public Client.TicketStatusEntity[] GetTicketStatuses()
        {
            // No request fields are set, so unlike GetTicketStatusList this call carries no ids to
            // filter by.
            return TicketStatusEntityConverter.FromServices88(Execute<BW.GetTicketStatusesRequest, BW.GetTicketStatusesResponse>(
            	request =>
                    {}
                ,
                (service, request) => service.GetTicketStatuses(request)
            ).Response);
        }


        public Client.WebPanelEntity GetWebPanelEntity(int webPanelEntityId)
        {
            // A single web panel is fetched by entity id and converted with
            // WebPanelEntityConverter.
            return WebPanelEntityConverter.FromServices88(Execute<BW.GetWebPanelEntityRequest, BW.GetWebPanelEntityResponse>(
            	request =>
                    {
                        request.WebPanelEntityId = webPanelEntityId;
                        
                    },
                (service, request) => service.GetWebPanelEntity(request)
            ).Response);
        }


        public string GenerateNavigationUrl(ZenreTix.Data.Navigation visibleIn, string windowName)
        {
            // This is the only method whose Response is returned without a FromServices88
            // converter, because it is already a string. The navigation argument still needs
            // NavigationConverter.ToServices88, since the request uses the service's own type for
            // that value.
            return Execute<BW.GenerateNavigationUrlRequest, BW.GenerateNavigationUrlResponse>(
            	request =>
                    {
                        request.VisibleIn = NavigationConverter.ToServices88(visibleIn);
                        request.WindowName = windowName;
                        
                    },
                (service, request) => service.GenerateNavigationUrl(request)
            ).Response;
        }


        public Client.WebPanelEntity[] GetWebPanelList()
        {
            // The request is empty, and the returned array comes from the reply's Response after
            // conversion.
            return WebPanelEntityConverter.FromServices88(Execute<BW.GetWebPanelListRequest, BW.GetWebPanelListResponse>(
            	request =>
                    {}
                ,
                (service, request) => service.GetWebPanelList(request)
            ).Response);
        }


        public void DeleteWebPanel(int id)
        {
            // Only the panel id is sent, and the reply is ignored, so this method returns nothing
            // to show whether the panel existed.
            Execute<BW.DeleteWebPanelRequest, BW.DeleteWebPanelResponse>(
            	request =>
                    {
                        request.Id = id;
                        
                    },
                (service, request) => service.DeleteWebPanel(request)
            );
        }


        public Client.WebPanelEntity[] GetAppWebPanels()
        {
            // This call has the same shape as GetWebPanelList but invokes GetAppWebPanels on the
            // service.
            return WebPanelEntityConverter.FromServices88(Execute<BW.GetAppWebPanelsRequest, BW.GetAppWebPanelsResponse>(
            	request =>
                    {}
                ,
                (service, request) => service.GetAppWebPanels(request)
            ).Response);
        }


        public void DeleteAppWebPanels()
        {
            // The request is empty, so this removes whatever set the service operation covers. It
            // is unlike DeleteWebPanel, which targets a single id.
            Execute<BW.DeleteAppWebPanelsRequest, BW.DeleteAppWebPanelsResponse>(
            	request =>
                    {}
                ,
                (service, request) => service.DeleteAppWebPanels(request)
            );
        }


        public Client.WebPanelEntity GetWebPanelByProgId(string progId)
        {
            // The progId string is copied into the request unchanged, and the reply's Response is
            // converted to a single client WebPanelEntity.
            return WebPanelEntityConverter.FromServices88(Execute<BW.GetWebPanelByProgIdRequest, BW.GetWebPanelByProgIdResponse>(
            	request =>
                    {
                        request.ProgId = progId;
                        
                    },
                (service, request) => service.GetWebPanelByProgId(request)
            ).Response);
        }

	}
}
