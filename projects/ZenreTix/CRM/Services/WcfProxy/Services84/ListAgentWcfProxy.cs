/*
 * Implements IListAgent for the Services84 endpoint by turning each call into one exchange with
 * IWcfListService through the inherited Execute helper. Every method passes Execute two anonymous
 * delegates: the first sets fields on a request from the method's arguments, and the second calls
 * the service operation of the same name with a request. Entity arguments go through their type's
 * ToServices84 converter before sending, and the reply's Response property goes through
 * FromServices84, so callers work only with CRM-side entity types. Create-default methods send no
 * arguments, save methods send one converted entity and return the converted reply, and delete
 * methods send an integer id and return nothing.
 */
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    #region ListAgentWcfProxy definition

    /// <summary>
    /// Wcf proxy of class ZenreTix.CRM.Types.ListAgent
    /// </summary>
    [AgentRemote(typeof(IListAgent), ServiceAgentVersion.Services84)]
    public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfListService>, IListAgent
    {

        #region IListAgent interface implementation
        /// <summary>
        /// Interface IListAgent implementation
        /// </summary>

        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            // The caller gets the converted Response property of the reply, not the reply object
            // itself; the request delegate below is empty because creating a default currency
            // takes no input from the caller.
            return ZenreTix.Services84.Converters.CurrencyEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultCurrencyEntityRequest request)
                {
                    // The second delegate is where the network call happens; the first only
                    // prepares data, so any per-call request setup must go in the first delegate,
                    // not here.
                    return service.CreateDefaultCurrencyEntity(request);
                }).Response);
        }



        /// <summary>
        /// Callers should use the returned entity, since this method assigns nothing back to the
        /// currencyEntity argument.
        /// </summary>
        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            // The type arguments name the request and response pair for this one operation; the
            // same pair must appear in both delegate signatures below.
            return ZenreTix.Services84.Converters.CurrencyEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityRequest request)
                {
                    // The conversion runs inside the delegate, so the outgoing form of the
                    // currency is built only when Execute invokes this delegate, not when
                    // SaveCurrencyEntity is entered.
                    request.CurrencyEntity = ZenreTix.Services84.Converters.CurrencyEntityConverter.ToServices84(currencyEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveCurrencyEntityRequest request)
                {
                    // Returns the whole reply; only its Response property is passed to
                    // FromServices84 by the outer expression.
                    return service.SaveCurrencyEntity(request);
                }).Response);
        }



        /// <summary>
        /// Follows the same create-default pattern as CreateDefaultCurrencyEntity, using the amount
        /// class request, response and converter types instead.
        /// </summary>
        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            // FromServices84 here must be the AmountClassEntityConverter one so that the result
            // matches the AmountClassEntity return type.
            return ZenreTix.Services84.Converters.AmountClassEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultAmountClassEntityRequest request)
                {
                    // The request reaches the service with only the fields the empty first
                    // delegate left untouched.
                    return service.CreateDefaultAmountClassEntity(request);
                }).Response);
        }



        /// <summary>
        /// Sends one amount class and returns the service's reply converted back; the argument
        /// itself is not reassigned by this method.
        /// </summary>
        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            return ZenreTix.Services84.Converters.AmountClassEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityRequest request)
                {
                    // The converted value is the only field this method sets on the request.
                    request.AmountClassEntity = ZenreTix.Services84.Converters.AmountClassEntityConverter.ToServices84(amountClassEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveAmountClassEntityRequest request)
                {
                    // Forwards the request to the amount class save operation; its reply supplies
                    // the returned entity.
                    return service.SaveAmountClassEntity(request);
                }).Response);
        }



        /// <summary>
        /// A default heading is built on the service side; this method sends no values of its own
        /// and only converts what comes back.
        /// </summary>
        public HeadingEntity CreateDefaultHeadingEntity()
        {
            // The result expression depends on the reply exposing a Response property of the type
            // HeadingEntityConverter.FromServices84 accepts.
            return ZenreTix.Services84.Converters.HeadingEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultHeadingEntityRequest request)
                {
                    // Invokes the heading create-default operation with the request Execute
                    // supplies.
                    return service.CreateDefaultHeadingEntity(request);
                }).Response);
        }



        /// <summary>
        /// Round-trips a heading: convert out, save on the service, convert the reply back.
        /// </summary>
        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            // The value returned is built from the reply, so any values the service sets on save
            // are in the returned heading rather than in headingEntity.
            return ZenreTix.Services84.Converters.HeadingEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityRequest request)
                {
                    // Assigns the converted heading as the request's only payload field.
                    request.HeadingEntity = ZenreTix.Services84.Converters.HeadingEntityConverter.ToServices84(headingEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveHeadingEntityRequest request)
                {
                    // Calls the heading save operation; the outer FromServices84 converts its
                    // Response.
                    return service.SaveHeadingEntity(request);
                }).Response);
        }



        /// <summary>
        /// Like the other create-default methods, the request carries nothing set by this code.
        /// </summary>
        public ListEntity CreateDefaultListEntity()
        {
            // The chain reads inside out: Execute runs the call, .Response picks the payload, and
            // ListEntityConverter.FromServices84 turns it into a ListEntity.
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListEntityRequest request)
                {
                    // Calls the list create-default operation with the request from Execute.
                    return service.CreateDefaultListEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a list entity and returns the converted reply from the service.
        /// </summary>
        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            // The ListEntityConverter pair is used in both directions in this method, ToServices84
            // for the request and FromServices84 for the reply.
            return ZenreTix.Services84.Converters.ListEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveListEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveListEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveListEntityRequest request)
                {
                    // Only the list entity itself is placed on the request; no id or other field
                    // is set here.
                    request.ListEntity = ZenreTix.Services84.Converters.ListEntityConverter.ToServices84(listEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveListEntityRequest request)
                {
                    // Forwards the list save request; the reply's Response becomes the returned
                    // ListEntity.
                    return service.SaveListEntity(request);
                }).Response);
        }



        /// <summary>
        /// Deletes by id instead of by entity, so no converter is involved on either side of the
        /// call.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            // The Execute result is discarded and nothing is returned; the response type is still
            // named because Execute takes it as a type argument.
            Execute<ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityRequest, ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityRequest request)
                {
                    // Example: DeleteListEntity(42) sets ListEntityId to 42; the int passes
                    // straight through with no check here, so zero or negative ids reach the
                    // service unchanged.
                    request.ListEntityId = listEntityId;
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.DeleteListEntityRequest request)
                {
                    // Returns the delete reply to Execute, which this method then ignores.
                    return service.DeleteListEntity(request);
                });
        }



        /// <summary>
        /// Follows the create-default pattern with the list item request, response and converter
        /// types.
        /// </summary>
        public ListItemEntity CreateDefaultListItemEntity()
        {
            // ListItemEntityConverter.FromServices84 converts the Response payload of the
            // create-default reply into the ListItemEntity returned.
            return ZenreTix.Services84.Converters.ListItemEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultListItemEntityRequest request)
                {
                    // Calls the list item create-default operation; the empty first delegate
                    // leaves the request untouched.
                    return service.CreateDefaultListItemEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a service-built default project type with no caller input.
        /// </summary>
        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            // The project type reply's Response is converted before return, in the same chain as
            // the other create-default methods.
            return ZenreTix.Services84.Converters.ProjectTypeEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest request)
                {
                    // Invokes the project type create-default operation.
                    return service.CreateDefaultProjectTypeEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a project type and returns the converted reply instead of the argument.
        /// </summary>
        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            // The returned entity comes from the reply, not from projectTypeEntity.
            return ZenreTix.Services84.Converters.ProjectTypeEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityRequest request)
                {
                    // The project type is converted to its Services84 form as the only request
                    // field.
                    request.ProjectTypeEntity = ZenreTix.Services84.Converters.ProjectTypeEntityConverter.ToServices84(projectTypeEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveProjectTypeEntityRequest request)
                {
                    // Calls the project type save operation with the filled request.
                    return service.SaveProjectTypeEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a service-built default resource; no argument is sent.
        /// </summary>
        public ResourceEntity CreateDefaultResourceEntity()
        {
            // Same chain as the other create-default methods, with the ResourceEntityConverter for
            // the reply.
            return ZenreTix.Services84.Converters.ResourceEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultResourceEntityRequest request)
                {
                    // Invokes the resource create-default operation.
                    return service.CreateDefaultResourceEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a resource and returns the service's version, converted back to ResourceEntity.
        /// </summary>
        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            // ResourceEntityConverter handles both directions of this call.
            return ZenreTix.Services84.Converters.ResourceEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityRequest request)
                {
                    // The resource is converted as the only request field.
                    request.ResourceEntity = ZenreTix.Services84.Converters.ResourceEntityConverter.ToServices84(resourceEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveResourceEntityRequest request)
                {
                    // Calls the resource save operation; its Response becomes the return value.
                    return service.SaveResourceEntity(request);
                }).Response);
        }



        /// <summary>
        /// Deletes a resource by id; like DeleteListEntity, no entity conversion and no return
        /// value.
        /// </summary>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            // The reply is not read, so this method gives the caller no confirmation value.
            Execute<ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityRequest, ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityRequest request)
                {
                    // Example: DeleteResourceEntity(7) puts 7 in ResourceEntityId; the value is
                    // sent as given with no check in this method.
                    request.ResourceEntityId = resourceEntityId;
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.DeleteResourceEntityRequest request)
                {
                    // Returns the delete reply to Execute, which the caller never sees.
                    return service.DeleteResourceEntity(request);
                });
        }



        /// <summary>
        /// Gets a default sale stage from the service with no caller input.
        /// </summary>
        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            // SaleStageEntityConverter.FromServices84 converts the reply's Response into the
            // returned SaleStageEntity.
            return ZenreTix.Services84.Converters.SaleStageEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleStageEntityRequest request)
                {
                    // Invokes the sale stage create-default operation.
                    return service.CreateDefaultSaleStageEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a sale stage and returns the converted reply.
        /// </summary>
        public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
        {
            // The returned entity is built from the reply, so values set by the service appear
            // there and not in saleStageEntity.
            return ZenreTix.Services84.Converters.SaleStageEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityRequest request)
                {
                    // Converts the sale stage as the request's only payload field.
                    request.SaleStageEntity = ZenreTix.Services84.Converters.SaleStageEntityConverter.ToServices84(saleStageEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveSaleStageEntityRequest request)
                {
                    // Calls the sale stage save operation.
                    return service.SaveSaleStageEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a default sale type from the service.
        /// </summary>
        public SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            // The conversion and the request and response types must all refer to the sale type so
            // the expression matches the return type.
            return ZenreTix.Services84.Converters.SaleTypeEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultSaleTypeEntityRequest request)
                {
                    // Invokes the sale type create-default operation.
                    return service.CreateDefaultSaleTypeEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a sale type and returns the service's converted reply.
        /// </summary>
        public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
        {
            // Conversion back to SaleTypeEntity happens on the reply's Response, the same as in
            // every other save method here.
            return ZenreTix.Services84.Converters.SaleTypeEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityRequest request)
                {
                    // The sale type is converted and set as the only request field.
                    request.SaleTypeEntity = ZenreTix.Services84.Converters.SaleTypeEntityConverter.ToServices84(saleTypeEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveSaleTypeEntityRequest request)
                {
                    // Calls the sale type save operation.
                    return service.SaveSaleTypeEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a default web panel built by the service.
        /// </summary>
        public WebPanelEntity CreateDefaultWebPanelEntity()
        {
            // WebPanelEntityConverter.FromServices84 turns the reply's Response into the
            // WebPanelEntity returned.
            return ZenreTix.Services84.Converters.WebPanelEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultWebPanelEntityRequest request)
                {
                    // Invokes the web panel create-default operation.
                    return service.CreateDefaultWebPanelEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a web panel and returns the converted reply.
        /// </summary>
        public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
        {
            // The caller receives a value built from the reply, not the webPanelEntity passed in.
            return ZenreTix.Services84.Converters.WebPanelEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityRequest request)
                {
                    // Converts the web panel as the request's only payload field.
                    request.WebPanelEntity = ZenreTix.Services84.Converters.WebPanelEntityConverter.ToServices84(webPanelEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveWebPanelEntityRequest request)
                {
                    // Calls the web panel save operation.
                    return service.SaveWebPanelEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a default external app entity built by the service.
        /// </summary>
        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            // ExtAppEntityConverter.FromServices84 converts the reply's Response before return.
            return ZenreTix.Services84.Converters.ExtAppEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultExtAppEntityRequest request)
                {
                    // Invokes the ExtApp create-default operation.
                    return service.CreateDefaultExtAppEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves an ExtApp entity and returns the converted reply.
        /// </summary>
        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            // The ExtAppEntityConverter pair covers both the outgoing request and the incoming
            // reply.
            return ZenreTix.Services84.Converters.ExtAppEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityRequest request)
                {
                    // Converts the ExtApp entity as the only request field.
                    request.ExtAppEntity = ZenreTix.Services84.Converters.ExtAppEntityConverter.ToServices84(extAppEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveExtAppEntityRequest request)
                {
                    // Calls the ExtApp save operation.
                    return service.SaveExtAppEntity(request);
                }).Response);
        }



        /// <summary>
        /// Gets a default document template built by the service.
        /// </summary>
        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            // DocumentTemplateEntityConverter.FromServices84 converts the reply's Response into
            // the returned entity.
            return ZenreTix.Services84.Converters.DocumentTemplateEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request)
                {
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest request)
                {
                    // Invokes the document template create-default operation.
                    return service.CreateDefaultDocumentTemplateEntity(request);
                }).Response);
        }



        /// <summary>
        /// Saves a document template and returns the service's converted reply.
        /// </summary>
        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            // The return value comes from the reply, so values set by the service appear there
            // rather than in documentTemplateEntity.
            return ZenreTix.Services84.Converters.DocumentTemplateEntityConverter.FromServices84(Execute<ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityRequest, ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityResponse>(
                delegate(ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request)
                {
                    // Converts the document template as the request's only payload field.
                    request.DocumentTemplateEntity = ZenreTix.Services84.Converters.DocumentTemplateEntityConverter.ToServices84(documentTemplateEntity);
                },
                delegate(ZenreTix.Services84.Wcf.IWcfListService service, ZenreTix.Services84.Wcf.WcfListService.SaveDocumentTemplateEntityRequest request)
                {
                    // Calls the document template save operation, whose Response is converted by
                    // the outer expression.
                    return service.SaveDocumentTemplateEntity(request);
                }).Response);
        }


        #endregion


    }
    #endregion
}
