/*
 * Connects the IListAgent interface to a remote list service over WCF for the Services87 version,
 * so callers handle only the CRM entity types and never the wire types. Every method follows one
 * pattern: a first delegate fills a typed request, a second delegate passes that request to the
 * matching operation on the service contract, and the inherited Execute helper returns the typed
 * response. For create-default and save calls, the Response payload is then mapped back to a CRM
 * entity by the matching Services87 converter, while delete calls discard the response. The
 * methods declare no fields of their own and do not depend on one another, so they can be called
 * in any order.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    [AgentRemote(typeof(IListAgent), ServiceAgentVersion.Services87)]
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Fetches a blank currency entity. The request delegate is empty because this operation
        /// takes no parameters, so any default values come from the service's reply and not from
        /// this client.
        /// </summary>
        public ZenreTix.CRM.Services.CurrencyEntity CreateDefaultCurrencyEntity()
        {
            // The converter is applied to the Response property of Execute's result, which is what
            // turns the Services87 payload into the CRM CurrencyEntity the interface promises.
            return CurrencyEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultCurrencyEntityRequest, WcfListService.CreateDefaultCurrencyEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultCurrencyEntity(request)
                ).Response);
        }

        /// <summary>
        /// Round-trips the given currency: it is converted to the Services87 shape, sent to be
        /// saved, and the reply is converted back. Callers should keep the returned entity, because
        /// it is built from the service's answer rather than from the argument.
        /// </summary>
        public ZenreTix.CRM.Services.CurrencyEntity SaveCurrencyEntity(ZenreTix.CRM.Services.CurrencyEntity currencyEntity)
        {
            return CurrencyEntityConverter.FromServices87(
                Execute<WcfListService.SaveCurrencyEntityRequest, WcfListService.SaveCurrencyEntityResponse>
                (
                    request =>
                    {
                        // Conversion runs inside the request delegate, so it only happens once
                        // Execute supplies the request object, and a converter failure is raised
                        // from within that Execute call.
                        request.CurrencyEntity = CurrencyEntityConverter.ToServices87(currencyEntity);
                    }
                    ,
                    (service, request) => service.SaveCurrencyEntity(request)
                ).Response);
        }

        /// <summary>
        /// Same no-argument create-default pattern as currencies, using the amount-class request,
        /// response and converter types.
        /// </summary>
        public ZenreTix.CRM.Services.AmountClassEntity CreateDefaultAmountClassEntity()
        {
            return AmountClassEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultAmountClassEntityRequest, WcfListService.CreateDefaultAmountClassEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultAmountClassEntity(request)
                ).Response);
        }

        /// <summary>
        /// Converts the amount class out, saves it remotely and converts the service's reply back.
        /// Mixing converters between entity kinds would not compile, because each request property
        /// is typed to its own Services87 class.
        /// </summary>
        public ZenreTix.CRM.Services.AmountClassEntity SaveAmountClassEntity(ZenreTix.CRM.Services.AmountClassEntity amountClassEntity)
        {
            return AmountClassEntityConverter.FromServices87(
                Execute<WcfListService.SaveAmountClassEntityRequest, WcfListService.SaveAmountClassEntityResponse>
                (
                    request =>
                    {
                        // The converted object is placed on the request's AmountClassEntity
                        // property, which is the only field this save request fills.
                        request.AmountClassEntity = AmountClassEntityConverter.ToServices87(amountClassEntity);
                    }
                    ,
                    (service, request) => service.SaveAmountClassEntity(request)
                ).Response);
        }

        /// <summary>
        /// Obtains a default heading from the service with an empty request; nothing is cached, so
        /// each call makes a fresh remote call.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity CreateDefaultHeadingEntity()
        {
            return HeadingEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultHeadingEntityRequest, WcfListService.CreateDefaultHeadingEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultHeadingEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a heading and returns the version built from the service response, which is the
        /// one to use afterwards.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity SaveHeadingEntity(ZenreTix.CRM.Services.HeadingEntity headingEntity)
        {
            return HeadingEntityConverter.FromServices87(
                Execute<WcfListService.SaveHeadingEntityRequest, WcfListService.SaveHeadingEntityResponse>
                (
                    request =>
                    {
                        // The heading is mapped to its Services87 form here, inside the request
                        // delegate, before the service operation receives the request.
                        request.HeadingEntity = HeadingEntityConverter.ToServices87(headingEntity);
                    }
                    ,
                    (service, request) => service.SaveHeadingEntity(request)
                ).Response);
        }

        /// <summary>
        /// Returns a service-built default list entity, converted from the Response payload.
        /// </summary>
        public ZenreTix.CRM.Services.ListEntity CreateDefaultListEntity()
        {
            return ListEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultListEntityRequest, WcfListService.CreateDefaultListEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultListEntity(request)
                ).Response);
        }

        /// <summary>
        /// Sends the list entity for saving and maps the reply back through the same
        /// ListEntityConverter used for outgoing data, so both directions stay paired.
        /// </summary>
        public ZenreTix.CRM.Services.ListEntity SaveListEntity(ZenreTix.CRM.Services.ListEntity listEntity)
        {
            return ListEntityConverter.FromServices87(
                Execute<WcfListService.SaveListEntityRequest, WcfListService.SaveListEntityResponse>
                (
                    request =>
                    {
                        // Only the converted ListEntity is set on the request; no other request
                        // fields are touched here.
                        request.ListEntity = ListEntityConverter.ToServices87(listEntity);
                    }
                    ,
                    (service, request) => service.SaveListEntity(request)
                ).Response);
        }

        /// <summary>
        /// Removes a list by id. There is no entity to convert and Execute's result is discarded,
        /// so the caller gets nothing back and any outcome carried in the response is not examined
        /// here.
        /// </summary>
        public void DeleteListEntity(int listEntityId)
        {
            Execute<WcfListService.DeleteListEntityRequest, WcfListService.DeleteListEntityResponse>
            (
                request =>
                {
                    // The id is copied into the request without checks; zero, negative or unknown
                    // ids go to the service unchanged, and how they are handled is up to the
                    // service.
                    request.ListEntityId = listEntityId;
                }
                ,
                (service, request) => service.DeleteListEntity(request)
            );
        }

        /// <summary>
        /// Gets a default list item from the service using an empty request and converts the reply
        /// with ListItemEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.ListItemEntity CreateDefaultListItemEntity()
        {
            return ListItemEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultListItemEntityRequest, WcfListService.CreateDefaultListItemEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultListItemEntity(request)
                ).Response);
        }

        /// <summary>
        /// Requests a default project type; like the other create-default calls, the request
        /// carries no data.
        /// </summary>
        public ZenreTix.CRM.Services.ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            return ProjectTypeEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultProjectTypeEntityRequest, WcfListService.CreateDefaultProjectTypeEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultProjectTypeEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a project type remotely and converts the response back into a CRM
        /// ProjectTypeEntity for the caller.
        /// </summary>
        public ZenreTix.CRM.Services.ProjectTypeEntity SaveProjectTypeEntity(ZenreTix.CRM.Services.ProjectTypeEntity projectTypeEntity)
        {
            return ProjectTypeEntityConverter.FromServices87(
                Execute<WcfListService.SaveProjectTypeEntityRequest, WcfListService.SaveProjectTypeEntityResponse>
                (
                    request =>
                    {
                        // The argument is converted here, so whatever the converter produces for
                        // this value is exactly what the service receives.
                        request.ProjectTypeEntity = ProjectTypeEntityConverter.ToServices87(projectTypeEntity);
                    }
                    ,
                    (service, request) => service.SaveProjectTypeEntity(request)
                ).Response);
        }

        /// <summary>
        /// Fetches a default resource entity from the service and converts it for the caller.
        /// </summary>
        public ZenreTix.CRM.Services.ResourceEntity CreateDefaultResourceEntity()
        {
            return ResourceEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultResourceEntityRequest, WcfListService.CreateDefaultResourceEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultResourceEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a resource and returns the converted response rather than the object passed in.
        /// </summary>
        public ZenreTix.CRM.Services.ResourceEntity SaveResourceEntity(ZenreTix.CRM.Services.ResourceEntity resourceEntity)
        {
            return ResourceEntityConverter.FromServices87(
                Execute<WcfListService.SaveResourceEntityRequest, WcfListService.SaveResourceEntityResponse>
                (
                    request =>
                    {
                        // The Services87 resource is attached to the request's ResourceEntity
                        // property before the save operation is invoked with that request.
                        request.ResourceEntity = ResourceEntityConverter.ToServices87(resourceEntity);
                    }
                    ,
                    (service, request) => service.SaveResourceEntity(request)
                ).Response);
        }

        /// <summary>
        /// Deletes a resource by id, following the same shape as the list delete: an id-only
        /// request and an ignored response.
        /// </summary>
        public void DeleteResourceEntity(int resourceEntityId)
        {
            Execute<WcfListService.DeleteResourceEntityRequest, WcfListService.DeleteResourceEntityResponse>
            (
                request =>
                {
                    // The raw integer goes into ResourceEntityId as given, with no validation or
                    // conversion on the client side.
                    request.ResourceEntityId = resourceEntityId;
                }
                ,
                (service, request) => service.DeleteResourceEntity(request)
            );
        }

        /// <summary>
        /// Returns the service's default sale stage, converted by SaleStageEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.SaleStageEntity CreateDefaultSaleStageEntity()
        {
            return SaleStageEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultSaleStageEntityRequest, WcfListService.CreateDefaultSaleStageEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultSaleStageEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a sale stage and maps the service reply back to the CRM type.
        /// </summary>
        public ZenreTix.CRM.Services.SaleStageEntity SaveSaleStageEntity(ZenreTix.CRM.Services.SaleStageEntity saleStageEntity)
        {
            return SaleStageEntityConverter.FromServices87(
                Execute<WcfListService.SaveSaleStageEntityRequest, WcfListService.SaveSaleStageEntityResponse>
                (
                    request =>
                    {
                        // Converting inside the delegate ties the outgoing value to this single
                        // request object, which the second delegate then passes to the service.
                        request.SaleStageEntity = SaleStageEntityConverter.ToServices87(saleStageEntity);
                    }
                    ,
                    (service, request) => service.SaveSaleStageEntity(request)
                ).Response);
        }

        /// <summary>
        /// Creates a default sale type through an empty request to the list service.
        /// </summary>
        public ZenreTix.CRM.Services.SaleTypeEntity CreateDefaultSaleTypeEntity()
        {
            return SaleTypeEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultSaleTypeEntityRequest, WcfListService.CreateDefaultSaleTypeEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultSaleTypeEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a sale type remotely; the returned entity reflects the service's response.
        /// </summary>
        public ZenreTix.CRM.Services.SaleTypeEntity SaveSaleTypeEntity(ZenreTix.CRM.Services.SaleTypeEntity saleTypeEntity)
        {
            return SaleTypeEntityConverter.FromServices87(
                Execute<WcfListService.SaveSaleTypeEntityRequest, WcfListService.SaveSaleTypeEntityResponse>
                (
                    request =>
                    {
                        // Only the SaleTypeEntity field of the request is populated before the
                        // call.
                        request.SaleTypeEntity = SaleTypeEntityConverter.ToServices87(saleTypeEntity);
                    }
                    ,
                    (service, request) => service.SaveSaleTypeEntity(request)
                ).Response);
        }

        /// <summary>
        /// Gets a default web panel from the service, converted from its Services87 form.
        /// </summary>
        public ZenreTix.CRM.Services.WebPanelEntity CreateDefaultWebPanelEntity()
        {
            return WebPanelEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultWebPanelEntityRequest, WcfListService.CreateDefaultWebPanelEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultWebPanelEntity(request)
                ).Response);
        }

        /// <summary>
        /// Converts the web panel out, saves it, and converts the reply back for the caller.
        /// </summary>
        public ZenreTix.CRM.Services.WebPanelEntity SaveWebPanelEntity(ZenreTix.CRM.Services.WebPanelEntity webPanelEntity)
        {
            return WebPanelEntityConverter.FromServices87(
                Execute<WcfListService.SaveWebPanelEntityRequest, WcfListService.SaveWebPanelEntityResponse>
                (
                    request =>
                    {
                        // The converted web panel becomes the request's WebPanelEntity payload for
                        // the save operation.
                        request.WebPanelEntity = WebPanelEntityConverter.ToServices87(webPanelEntity);
                    }
                    ,
                    (service, request) => service.SaveWebPanelEntity(request)
                ).Response);
        }

        /// <summary>
        /// Requests a default external application entity with no parameters and converts the
        /// reply.
        /// </summary>
        public ZenreTix.CRM.Services.ExtAppEntity CreateDefaultExtAppEntity()
        {
            return ExtAppEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultExtAppEntityRequest, WcfListService.CreateDefaultExtAppEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultExtAppEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves the ExtAppEntity through the service and returns the converted response.
        /// </summary>
        public ZenreTix.CRM.Services.ExtAppEntity SaveExtAppEntity(ZenreTix.CRM.Services.ExtAppEntity extAppEntity)
        {
            return ExtAppEntityConverter.FromServices87(
                Execute<WcfListService.SaveExtAppEntityRequest, WcfListService.SaveExtAppEntityResponse>
                (
                    request =>
                    {
                        request.ExtAppEntity = ExtAppEntityConverter.ToServices87(extAppEntity);
                    }
                    ,
                    (service, request) => service.SaveExtAppEntity(request)
                ).Response);
        }

        /// <summary>
        /// Retrieves a default document template from the service via an empty request.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            return DocumentTemplateEntityConverter.FromServices87(
                Execute<WcfListService.CreateDefaultDocumentTemplateEntityRequest, WcfListService.CreateDefaultDocumentTemplateEntityResponse>
                (
                    request => { }
                    ,
                    (service, request) => service.CreateDefaultDocumentTemplateEntity(request)
                ).Response);
        }

        /// <summary>
        /// Saves a document template and returns the CRM entity built from the response.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplateEntity SaveDocumentTemplateEntity(ZenreTix.CRM.Services.DocumentTemplateEntity documentTemplateEntity)
        {
            return DocumentTemplateEntityConverter.FromServices87(
                Execute<WcfListService.SaveDocumentTemplateEntityRequest, WcfListService.SaveDocumentTemplateEntityResponse>
                (
                    request =>
                    {
                        // The template is converted to the Services87 type so the request's typed
                        // DocumentTemplateEntity property can hold it.
                        request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices87(documentTemplateEntity);
                    }
                    ,
                    (service, request) => service.SaveDocumentTemplateEntity(request)
                ).Response);
        }
    }
}
