/*
 * Wraps the list service's WCF operations behind the IListAgent methods, so callers work with CRM
 * entity types rather than the Services88 message types. Every method follows the same path: one
 * delegate fills a typed request, a second invokes the matching IWcfListService operation, and the
 * inherited Execute runs them. For methods that return a value, the response's Response property
 * is then mapped back through a Services88 converter. The WcfListService alias lets the request
 * types be written as WcfListService.XxxRequest, and the Converters alias picks the Services88
 * converter set for all mapping in both directions.
 */
using WcfListService = ZenreTix.Services88.Wcf.WcfListService;
using ZenreTix.Services88;
using ZenreTix.Services88.Wcf;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    using Converters = ZenreTix.Services88.Converters;
   public partial class ListAgentWcfProxy :
      SoWcfClient<IWcfListService>,
      IListAgent
   {
        /// <summary>
        /// Sends a sale stage to the service to be saved and returns the saved form built from the
        /// response. The returned entity can therefore differ from the argument.
        /// </summary>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            // The conversion is nested around the call, so it runs on the Response property of
            // whatever Execute returns.
            return Converters.SaleStageEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveSaleStageEntityRequest request)
                    {
                        // The entity is mapped to its Services88 form before it is placed on the
                        // request, because the request field holds the service type, not the CRM
                        // type.
                        request.SaleStageEntity = Converters.SaleStageEntityConverter.ToServices88(saleStageEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveSaleStageEntityRequest request)
                    {
                        // Execute supplies the service instance, and the request type ties this
                        // delegate to the filler above. The service's return value is what Execute
                        // hands back.
                        return service.SaveSaleStageEntity(request);
                    }).Response);
        }


        /// <summary>
        /// Asks the service for a fresh sale type with its default values, then maps that result to
        /// the CRM type.
        /// </summary>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            // The request filler below is empty because this operation takes no input. The request
            // goes out with only its default field values.
            return Converters.SaleTypeEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.CreateDefaultSaleTypeEntityRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.CreateDefaultSaleTypeEntityRequest request)
                    {
                        // Only the service call itself happens here. The mapping of its result
                        // waits until Execute has returned.
                        return service.CreateDefaultSaleTypeEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a sale type using the same round trip as SaveSaleStageEntity: map to Services88,
        /// call, then map the Response back.
        /// </summary>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            return Converters.SaleTypeEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveSaleTypeEntityRequest request)
                    {
                        // If the converter mapping is skipped, the request field stays at its
                        // default and the service receives no entity.
                        request.SaleTypeEntity = Converters.SaleTypeEntityConverter.ToServices88(saleTypeEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveSaleTypeEntityRequest request)
                    {
                        return service.SaveSaleTypeEntity(request);
                    }).Response);
        }


        /// <summary>
        /// Returns a service-built default ticket category. The filler is empty because only the
        /// operation choice carries meaning.
        /// </summary>
        public TicketCategoryEntity CreateDefaultTicketCategoryEntity()
        {
            return Converters.TicketCategoryEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.CreateDefaultTicketCategoryEntityRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.CreateDefaultTicketCategoryEntityRequest request)
                    {
                        return service.CreateDefaultTicketCategoryEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a ticket category. The caller should keep the returned value, since it comes from
        /// the service response and not from the argument.
        /// </summary>
        public TicketCategoryEntity SaveTicketCategoryEntity(TicketCategoryEntity ticketCategoryEntity)
        {
            return Converters.TicketCategoryEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveTicketCategoryEntityRequest request)
                    {
                        // Without this assignment the Save request would go out carrying no
                        // category.
                        request.TicketCategoryEntity = Converters.TicketCategoryEntityConverter.ToServices88(ticketCategoryEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveTicketCategoryEntityRequest request)
                    {
                        return service.SaveTicketCategoryEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Deletes a ticket category by id. Unlike Save and Create, this method returns nothing to
        /// its caller.
        /// </summary>
        public void DeleteTicketCategoryEntity(int ticketCategoryEntityId)
        {
            // The result of Execute is discarded here, so the response's Response property is
            // never read or converted.
            Execute(
                delegate(WcfListService.DeleteTicketCategoryEntityRequest request)
                {
                    // The id is an int and needs no converter, so it is copied straight onto the
                    // request.
                    request.TicketCategoryEntityId = ticketCategoryEntityId;
                },
                delegate(IWcfListService service, WcfListService.DeleteTicketCategoryEntityRequest request)
                {
                    return service.DeleteTicketCategoryEntity(request);
                });
        }


        /// <summary>
        /// Returns a default ticket priority from the service, mapped through
        /// TicketPriorityEntityConverter.
        /// </summary>
        public TicketPriorityEntity CreateDefaultTicketPriorityEntity()
        {
            return Converters.TicketPriorityEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.CreateDefaultTicketPriorityEntityRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.CreateDefaultTicketPriorityEntityRequest request)
                    {
                        return service.CreateDefaultTicketPriorityEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a ticket priority and returns the converted response, following the Save pattern
        /// above.
        /// </summary>
        public TicketPriorityEntity SaveTicketPriorityEntity(TicketPriorityEntity ticketPriorityEntity)
        {
            return Converters.TicketPriorityEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveTicketPriorityEntityRequest request)
                    {
                        request.TicketPriorityEntity = Converters.TicketPriorityEntityConverter.ToServices88(ticketPriorityEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveTicketPriorityEntityRequest request)
                    {
                        return service.SaveTicketPriorityEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Removes a ticket priority by id. As with DeleteTicketCategoryEntity, the response is
        /// never read.
        /// </summary>
        public void DeleteTicketPriorityEntity(int ticketPriorityEntityId)
        {
            Execute(
                delegate(WcfListService.DeleteTicketPriorityEntityRequest request)
                {
                    request.TicketPriorityEntityId = ticketPriorityEntityId;
                },
                delegate(IWcfListService service, WcfListService.DeleteTicketPriorityEntityRequest request)
                {
                    return service.DeleteTicketPriorityEntity(request);
                });
        }


        /// <summary>
        /// Fetches a default ticket status. The empty filler means the request carries no caller
        /// data.
        /// </summary>
        public TicketStatusEntity CreateDefaultTicketStatusEntity()
        {
            return Converters.TicketStatusEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.CreateDefaultTicketStatusEntityRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.CreateDefaultTicketStatusEntityRequest request)
                    {
                        return service.CreateDefaultTicketStatusEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a ticket status: ToServices88 on the way out, FromServices88 on the Response on
        /// the way back.
        /// </summary>
        public TicketStatusEntity SaveTicketStatusEntity(TicketStatusEntity ticketStatusEntity)
        {
            return Converters.TicketStatusEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveTicketStatusEntityRequest request)
                    {
                        request.TicketStatusEntity = Converters.TicketStatusEntityConverter.ToServices88(ticketStatusEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveTicketStatusEntityRequest request)
                    {
                        return service.SaveTicketStatusEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Deletes a ticket status by id. The discarded result mirrors the other delete methods.
        /// </summary>
        public void DeleteTicketStatusEntity(int ticketStatusEntityId)
        {
            Execute(
                delegate(WcfListService.DeleteTicketStatusEntityRequest request)
                {
                    request.TicketStatusEntityId = ticketStatusEntityId;
                },
                delegate(IWcfListService service, WcfListService.DeleteTicketStatusEntityRequest request)
                {
                    return service.DeleteTicketStatusEntity(request);
                });
        }


        /// <summary>
        /// Returns a default web panel built by the service and mapped to the CRM type.
        /// </summary>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return Converters.WebPanelEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.CreateDefaultWebPanelEntityRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.CreateDefaultWebPanelEntityRequest request)
                    {
                        return service.CreateDefaultWebPanelEntity(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a web panel and returns the service's version of it.
        /// </summary>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            return Converters.WebPanelEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveWebPanelEntityRequest request)
                    {
                        request.WebPanelEntity = Converters.WebPanelEntityConverter.ToServices88(webPanelEntity);
                    },
                    delegate(IWcfListService service, WcfListService.SaveWebPanelEntityRequest request)
                    {
                        return service.SaveWebPanelEntity(request);
                    }).Response);
        }


        /// <summary>
        /// Looks up one amount class by id. Only the id travels in the request, so no outbound
        /// conversion is needed.
        /// </summary>
        public AmountClassEntity GetAmountClassEntity(int amountClassEntityId)
        {
            return Converters.AmountClassEntityConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetAmountClassEntityRequest request)
                    {
                        request.AmountClassEntityId = amountClassEntityId;
                    },
                    delegate(IWcfListService service, WcfListService.GetAmountClassEntityRequest request)
                    {
                        return service.GetAmountClassEntity(request);
                    }).Response);
        }


        /// <summary>
        /// Fetches a single business by id and maps the Response to one Business.
        /// </summary>
        public Business GetBusiness(int businessId)
        {
            return Converters.BusinessConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetBusinessRequest request)
                    {
                        request.BusinessId = businessId;
                    },
                    delegate(IWcfListService service, WcfListService.GetBusinessRequest request)
                    {
                        return service.GetBusiness(request);
                    }).Response);
        }

        /// <summary>
        /// Fetches several businesses in one call. For example, ids {3, 7} produce a single
        /// GetBusinessList request, not two GetBusiness calls.
        /// </summary>
        public Business[] GetBusinessList(int[] businessIds)
        {
            // The array overload of FromServices88 is chosen here because the Response of this
            // call is mapped to Business[].
            return Converters.BusinessConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetBusinessListRequest request)
                    {
                        // The id array is put on the request as-is, because int[] has the same
                        // shape on both sides.
                        request.BusinessIds = businessIds;
                    },
                    delegate(IWcfListService service, WcfListService.GetBusinessListRequest request)
                    {
                        return service.GetBusinessList(request);
                    }).Response);
        }

        /// <summary>
        /// Returns every business the service lists. The empty filler means no ids or filter are
        /// sent.
        /// </summary>
        public Business[] GetBusinesses()
        {
            return Converters.BusinessConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetBusinessesRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.GetBusinessesRequest request)
                    {
                        return service.GetBusinesses(request);
                    }).Response);
        }


        /// <summary>
        /// Fetches one category by id, in the same way as GetBusiness.
        /// </summary>
        public Category GetCategory(int categoryId)
        {
            return Converters.CategoryConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCategoryRequest request)
                    {
                        request.CategoryId = categoryId;
                    },
                    delegate(IWcfListService service, WcfListService.GetCategoryRequest request)
                    {
                        return service.GetCategory(request);
                    }).Response);
        }

        /// <summary>
        /// Fetches categories for a batch of ids in one round trip and maps the Response array to
        /// Category[].
        /// </summary>
        public Category[] GetCategoryList(int[] categoryIds)
        {
            return Converters.CategoryConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCategoryListRequest request)
                    {
                        request.CategoryIds = categoryIds;
                    },
                    delegate(IWcfListService service, WcfListService.GetCategoryListRequest request)
                    {
                        return service.GetCategoryList(request);
                    }).Response);
        }

        /// <summary>
        /// Lists all categories. This request carries no filter, which separates it from
        /// GetCategoryList.
        /// </summary>
        public Category[] GetCategories()
        {
            return Converters.CategoryConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCategoriesRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.GetCategoriesRequest request)
                    {
                        return service.GetCategories(request);
                    }).Response);
        }


        /// <summary>
        /// Looks up one competitor by id and converts the single result.
        /// </summary>
        public Competitor GetCompetitor(int competitorId)
        {
            return Converters.CompetitorConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCompetitorRequest request)
                    {
                        request.CompetitorId = competitorId;
                    },
                    delegate(IWcfListService service, WcfListService.GetCompetitorRequest request)
                    {
                        return service.GetCompetitor(request);
                    }).Response);
        }

        /// <summary>
        /// Fetches competitors for the given ids. The ids are assigned directly, and only the
        /// returned entities pass through the converter.
        /// </summary>
        public Competitor[] GetCompetitorList(int[] competitorIds)
        {
            return Converters.CompetitorConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCompetitorListRequest request)
                    {
                        request.CompetitorIds = competitorIds;
                    },
                    delegate(IWcfListService service, WcfListService.GetCompetitorListRequest request)
                    {
                        return service.GetCompetitorList(request);
                    }).Response);
        }

        /// <summary>
        /// Lists all competitors with an empty request, in parallel to GetBusinesses and
        /// GetCategories.
        /// </summary>
        public Competitor[] GetCompetitors()
        {
            return Converters.CompetitorConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetCompetitorsRequest request)
                    {
                    },
                    delegate(IWcfListService service, WcfListService.GetCompetitorsRequest request)
                    {
                        return service.GetCompetitors(request);
                    }).Response);
        }


        /// <summary>
        /// Fetches a consent purpose by id. It is one of the entity types here with both a Get and
        /// a Save method.
        /// </summary>
        public ConsentPurpose GetConsentPurpose(int consentPurposeId)
        {
            return Converters.ConsentPurposeConverter.FromServices88(
                Execute(
                    delegate(WcfListService.GetConsentPurposeRequest request)
                    {
                        request.ConsentPurposeId = consentPurposeId;
                    },
                    delegate(IWcfListService service, WcfListService.GetConsentPurposeRequest request)
                    {
                        return service.GetConsentPurpose(request);
                    }).Response);
        }

        /// <summary>
        /// Saves a consent purpose and returns the version built from the service response. Callers
        /// should use it in place of the argument they passed.
        /// </summary>
        public ConsentPurpose SaveConsentPurpose(ConsentPurpose consentPurpose)
        {
            return Converters.ConsentPurposeConverter.FromServices88(
                Execute(
                    delegate(WcfListService.SaveConsentPurposeRequest request)
                    {
                        // The consent purpose is converted both ways: here to Services88 for the
                        // request, and above through FromServices88 for the result.
                        request.ConsentPurpose = Converters.ConsentPurposeConverter.ToServices88(consentPurpose);
                    },
                    delegate(IWcfListService service, WcfListService.SaveConsentPurposeRequest request)
                    {
                        // This is the last operation in this part of the partial class. Each
                        // operation is reached only through Execute with a filler and an invoker
                        // delegate.
                        return service.SaveConsentPurpose(request);
                    }).Response);
        }


	}

}
