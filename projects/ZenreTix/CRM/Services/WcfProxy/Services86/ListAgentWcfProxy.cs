/*
 * Forwards the list-related operations of IListAgent to a remote WCF list service and turns the
 * replies back into local entity types. Each method passes Execute two delegates: one fills a
 * typed request, and the other calls the matching IWcfListService operation with that request and
 * returns its typed response. Entities going out are converted by their type's ToServices86 before
 * being put on the request. The Response payload coming back goes through FromServices86 before
 * being returned. The class declares no fields, so each call stands on its own apart from whatever
 * the base client keeps.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(IListAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services86)]
    public partial class ListAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services86.SoWcfClient<ZenreTix.Services86.Wcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Asks the service for a currency entity with default values, for callers to fill in and
        /// later pass to SaveCurrencyEntity.
        /// </summary>
        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            // The two generic arguments pin the request and response pair, so the compiler checks
            // that the second delegate calls the operation that accepts this request and returns
            // this response. The Response property of the result is the wire-side entity that
            // CurrencyEntityConverter maps into the local CurrencyEntity.
            return ZenreTix.Services86.Converters.CurrencyEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request) => {
                            // The create-default request carries no data, so this delegate fills
                            // nothing. It is still passed because Execute takes a request-filling
                            // delegate for every call.
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request) =>
                        {
                            // The service operation receives the whole request object, not loose
                            // arguments, and its response object is what Execute returns here.
                            return service.CreateDefaultCurrencyEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a currency entity remotely and returns the entity as the service reports it.
        /// Callers should keep the returned value, since it is built from the response rather than
        /// from the argument.
        /// </summary>
        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            // Trace: SaveCurrencyEntity(x) converts x with ToServices86, stores the result on
            // request.CurrencyEntity, sends it through service.SaveCurrencyEntity, and returns
            // FromServices86 of the response's Response.
            return ZenreTix.Services86.Converters.CurrencyEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityRequest request) => {
                            // The lambda captures the currencyEntity parameter, so conversion
                            // happens only when Execute invokes this delegate, not when the method
                            // is entered.
                            request.CurrencyEntity = ZenreTix.Services86.Converters.CurrencyEntityConverter.ToServices86(currencyEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveCurrencyEntityRequest request) =>
                        {
                            // The request sent here is the one the delegate above filled, as
                            // Execute supplies it to both delegates.
                            return service.SaveCurrencyEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Fetches a default amount class entity from the service, following the same no-input
        /// request pattern as the other create-default methods.
        /// </summary>
        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            // The result of Execute is unwrapped through .Response and mapped by
            // AmountClassEntityConverter. Whatever that converter does with the payload determines
            // what the caller gets.
            return ZenreTix.Services86.Converters.AmountClassEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request) => {
                            // The create-default request has nothing to fill in, so this delegate
                            // only returns.
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request) =>
                        {
                            return service.CreateDefaultAmountClassEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Sends an amount class entity to the service to be saved and returns the service's
        /// version of it after conversion.
        /// </summary>
        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            return ZenreTix.Services86.Converters.AmountClassEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityRequest request) => {
                            // The amountClassEntity argument reaches the wire only through this
                            // converter call. The request field holds the wire type, not the
                            // caller's object.
                            request.AmountClassEntity = ZenreTix.Services86.Converters.AmountClassEntityConverter.ToServices86(amountClassEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveAmountClassEntityRequest request) =>
                        {
                            // The service's save response is handed back to Execute, and the outer
                            // expression reads .Response from it.
                            return service.SaveAmountClassEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Retrieves a heading entity with the service's defaults and maps it into the local
        /// HeadingEntity type.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingEntity()
        {
            // As in the other getters, the converter and the request/response pair are specific to
            // headings. Copying this method for another entity means changing all three together.
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request) =>
                        {
                            return service.CreateDefaultHeadingEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a heading entity remotely. The flow is the same as the currency save, with
        /// HeadingEntityConverter on both sides of the call.
        /// </summary>
        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            return ZenreTix.Services86.Converters.HeadingEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityRequest request) => {
                            // The conversion runs inside the request-filling delegate, so it runs
                            // only when Execute invokes that delegate.
                            request.HeadingEntity = ZenreTix.Services86.Converters.HeadingEntityConverter.ToServices86(headingEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveHeadingEntityRequest request) =>
                        {
                            // Returns the typed save response. Execute's generic parameters ensure
                            // it is a SaveHeadingEntityResponse.
                            return service.SaveHeadingEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Gets a default list entity from the service. Callers can edit it and then pass it to
        /// SaveListEntity.
        /// </summary>
        public ListEntity CreateDefaultListEntity()
        {
            // ListEntityConverter.FromServices86 maps the wire-side list entity from the response
            // into the local ListEntity.
            return ZenreTix.Services86.Converters.ListEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListEntityRequest request) =>
                        {
                            return service.CreateDefaultListEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a list entity through the service and returns what the service sends back,
        /// converted to the local type.
        /// </summary>
        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            return ZenreTix.Services86.Converters.ListEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveListEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveListEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveListEntityRequest request) => {
                            // The caller's listEntity is converted to the wire form and put on the
                            // request before the service call is made.
                            request.ListEntity = ZenreTix.Services86.Converters.ListEntityConverter.ToServices86(listEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveListEntityRequest request) =>
                        {
                            // Sends the filled save request to the list service.
                            return service.SaveListEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Deletes a list entity by its integer id. It returns nothing: Execute's result is neither
        /// read nor converted.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            // Unlike the create and save methods, this call is not wrapped in a converter and
            // .Response is not read. The response type is still given so that the second
            // delegate's return type checks.
            this.Execute<ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityRequest, ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityRequest request) => {
                            // Only the id goes on the request. Trace: DeleteListEntity(42) sets
                            // ListEntityId to 42 and sends DeleteListEntityRequest through
                            // service.DeleteListEntity. The code here does no range or existence
                            // check, so values such as 0 or negatives are sent as they are.
                            request.ListEntityId = listEntityId;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.DeleteListEntityRequest request) =>
                        {
                            // The delete response is returned to Execute but then discarded by the
                            // caller of Execute above.
                            return service.DeleteListEntity(request);
                        });
        }
        
        /// <summary>
        /// Fetches a default list item entity from the service and maps it with
        /// ListItemEntityConverter.
        /// </summary>
        public ListItemEntity CreateDefaultListItemEntity()
        {
            return ZenreTix.Services86.Converters.ListItemEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultListItemEntityRequest request) =>
                        {
                            return service.CreateDefaultListItemEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Gets a project type entity with default values from the service, converted to the local
        /// ProjectTypeEntity.
        /// </summary>
        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            return ZenreTix.Services86.Converters.ProjectTypeEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request) =>
                        {
                            return service.CreateDefaultProjectTypeEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a project type entity. The argument goes out through ToServices86, and the saved
        /// result comes back through FromServices86.
        /// </summary>
        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            return ZenreTix.Services86.Converters.ProjectTypeEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityRequest request) => {
                            // Conversion is deferred until Execute calls this delegate, because
                            // the lambda captures projectTypeEntity rather than a pre-converted
                            // value.
                            request.ProjectTypeEntity = ZenreTix.Services86.Converters.ProjectTypeEntityConverter.ToServices86(projectTypeEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveProjectTypeEntityRequest request) =>
                        {
                            return service.SaveProjectTypeEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Retrieves a default resource entity from the service and converts it for the caller.
        /// </summary>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            return ZenreTix.Services86.Converters.ResourceEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultResourceEntityRequest request) =>
                        {
                            return service.CreateDefaultResourceEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a resource entity and returns the service's response entity after conversion to
        /// the local type.
        /// </summary>
        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            return ZenreTix.Services86.Converters.ResourceEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityRequest request) => {
                            // The resource entity is converted inside the fill delegate and
                            // assigned to the request's ResourceEntity field.
                            request.ResourceEntity = ZenreTix.Services86.Converters.ResourceEntityConverter.ToServices86(resourceEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveResourceEntityRequest request) =>
                        {
                            return service.SaveResourceEntity(request);
                        }).Response);
        }

        /// <summary>
        /// Deletes a resource entity by id, in the same id-only, result-discarding way as
        /// DeleteListEntity.
        /// </summary>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            // Execute is called for its effect only. Nothing from DeleteResourceEntityResponse
            // reaches the caller.
            this.Execute<ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityRequest, ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityRequest request) => {
                            // The id is copied onto the request as an int. Trace:
                            // DeleteResourceEntity(7) sends a request whose ResourceEntityId is 7.
                            request.ResourceEntityId = resourceEntityId;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.DeleteResourceEntityRequest request) =>
                        {
                            // Invokes the delete operation on the service with the filled request.
                            return service.DeleteResourceEntity(request);
                        });
        }
        
        /// <summary>
        /// Gets a sale stage entity prefilled with the service's defaults and maps it with
        /// SaleStageEntityConverter.
        /// </summary>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            return ZenreTix.Services86.Converters.SaleStageEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request) =>
                        {
                            return service.CreateDefaultSaleStageEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a sale stage entity remotely and returns the converted response payload.
        /// </summary>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            return ZenreTix.Services86.Converters.SaleStageEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityRequest request) => {
                            // The caller's entity is converted to the wire type here. The same
                            // converter class maps the reply back in the outer expression.
                            request.SaleStageEntity = ZenreTix.Services86.Converters.SaleStageEntityConverter.ToServices86(saleStageEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveSaleStageEntityRequest request) =>
                        {
                            return service.SaveSaleStageEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Requests a default sale type entity from the service and converts it to the local
        /// SaleTypeEntity.
        /// </summary>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            return ZenreTix.Services86.Converters.SaleTypeEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request) =>
                        {
                            return service.CreateDefaultSaleTypeEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a sale type entity through the service and returns the service's view of it.
        /// </summary>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            return ZenreTix.Services86.Converters.SaleTypeEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityRequest request) => {
                            // Puts the converted sale type entity on the request. This runs only
                            // when Execute invokes the delegate.
                            request.SaleTypeEntity = ZenreTix.Services86.Converters.SaleTypeEntityConverter.ToServices86(saleTypeEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveSaleTypeEntityRequest request) =>
                        {
                            return service.SaveSaleTypeEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Obtains a default web panel entity from the service, converted by
        /// WebPanelEntityConverter.
        /// </summary>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return ZenreTix.Services86.Converters.WebPanelEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request) =>
                        {
                            return service.CreateDefaultWebPanelEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a web panel entity and returns the result mapped back from the response.
        /// </summary>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            return ZenreTix.Services86.Converters.WebPanelEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityRequest request) => {
                            // The web panel argument is converted to its wire form and assigned to
                            // the request before sending.
                            request.WebPanelEntity = ZenreTix.Services86.Converters.WebPanelEntityConverter.ToServices86(webPanelEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveWebPanelEntityRequest request) =>
                        {
                            return service.SaveWebPanelEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Gets a default ExtAppEntity from the service and maps it to the local type with
        /// ExtAppEntityConverter.
        /// </summary>
        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            return ZenreTix.Services86.Converters.ExtAppEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request) =>
                        {
                            return service.CreateDefaultExtAppEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves an ExtAppEntity remotely. ToServices86 runs on the way out and FromServices86 runs
        /// on the response payload.
        /// </summary>
        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            return ZenreTix.Services86.Converters.ExtAppEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityRequest request) => {
                            // The captured extAppEntity is converted at the time Execute calls
                            // this delegate, then stored on request.ExtAppEntity.
                            request.ExtAppEntity = ZenreTix.Services86.Converters.ExtAppEntityConverter.ToServices86(extAppEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveExtAppEntityRequest request) =>
                        {
                            return service.SaveExtAppEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Fetches a document template entity with default values from the service and converts it
        /// for the caller.
        /// </summary>
        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            // Execute's result is unwrapped through .Response before
            // DocumentTemplateEntityConverter maps it, as in the other create-default methods.
            return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request) => {
                            return;
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request) =>
                        {
                            return service.CreateDefaultDocumentTemplateEntity(request);
                        }).Response);
        }
        
        /// <summary>
        /// Saves a document template entity and returns the service's saved version, converted to
        /// the local type.
        /// </summary>
        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            return ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.FromServices86(this.Execute<ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityRequest, ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityResponse>(
                        (ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request) => {
                            // The template entity is converted into the wire type and placed on
                            // the save request inside the fill delegate.
                            request.DocumentTemplateEntity = ZenreTix.Services86.Converters.DocumentTemplateEntityConverter.ToServices86(documentTemplateEntity);
                        },
                        (ZenreTix.Services86.Wcf.IWcfListService service, ZenreTix.Services86.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request) =>
                        {
                            // Sends the save request for the document template. Its response's
                            // Response payload becomes the method's return value after conversion.
                            return service.SaveDocumentTemplateEntity(request);
                        }).Response);
        }
    }
}
