using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection; 
using Wcf = ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;


// Auto generated. DO NOT MODIFY

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// Wcf proxy for list 
    /// </summary>
    [AgentRemote(typeof(IListAgent), ServiceAgentVersion.Services88)]
    public partial class ListAgentWcfProxy : SoWcfClient<Wcf.IWcfListService>, IListAgent
    {
        /// <summary>
        /// Returns an empty entity of liststype AmountClass with default values
        /// </summary>
        /// <returns>Returns an object of AmountClassEntity</returns>

        public AmountClassEntity CreateDefaultAmountClassEntity()
        {
            // Create calls send an empty request: the lambda sets nothing, so the defaults come
            // wholly from the service. The response's Response member is converted back with
            // FromServices88 before it reaches the caller.
            return AmountClassEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultAmountClassEntityRequest, Wcf.WcfListService.CreateDefaultAmountClassEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultAmountClassEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype AmountClass
        /// </summary>
        /// <param name="amountClassEntity">Entity of AmountClassEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
        {
            // Save returns the service's copy converted back, not the object that was passed in.
            // Callers should use the returned entity, since values set by the service, such as a
            // new id, appear only there.
            return AmountClassEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveAmountClassEntityRequest, Wcf.WcfListService.SaveAmountClassEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 wire form inside the request
                     // callback. This runs when Execute builds the request, not before, so a
                     // converter exception surfaces from within Execute. A null amountClassEntity
                     // goes to the converter unchecked.
                     request.AmountClassEntity = AmountClassEntityConverter.ToServices88(amountClassEntity);
                 },
                 (service, request) => service.SaveAmountClassEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype Currency with default values
        /// </summary>
        /// <returns>Returns an object of CurrencyEntity</returns>

        public CurrencyEntity CreateDefaultCurrencyEntity()
        {
            // Currency defaults come from the service, and the request is left empty.
            return CurrencyEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultCurrencyEntityRequest, Wcf.WcfListService.CreateDefaultCurrencyEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultCurrencyEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype Currency
        /// </summary>
        /// <param name="currencyEntity">Entity of CurrencyEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
        {
            return CurrencyEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveCurrencyEntityRequest, Wcf.WcfListService.SaveCurrencyEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned currency is the service's version, not the argument.
                     request.CurrencyEntity = CurrencyEntityConverter.ToServices88(currencyEntity);
                 },
                 (service, request) => service.SaveCurrencyEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype DocumentTemplate with default values
        /// </summary>
        /// <returns>Returns an object of DocumentTemplateEntity</returns>

        public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
        {
            // Document template defaults come from the service, and the request is left empty.
            return DocumentTemplateEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultDocumentTemplateEntityRequest, Wcf.WcfListService.CreateDefaultDocumentTemplateEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultDocumentTemplateEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype DocumentTemplate
        /// </summary>
        /// <param name="documentTemplateEntity">Entity of DocumentTemplateEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
        {
            return DocumentTemplateEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveDocumentTemplateEntityRequest, Wcf.WcfListService.SaveDocumentTemplateEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned template is the service's version, not the argument.
                     request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices88(documentTemplateEntity);
                 },
                 (service, request) => service.SaveDocumentTemplateEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype ExtApp with default values
        /// </summary>
        /// <returns>Returns an object of ExtAppEntity</returns>

        public ExtAppEntity CreateDefaultExtAppEntity()
        {
            // ExtApp defaults come from the service, and the request is left empty.
            return ExtAppEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultExtAppEntityRequest, Wcf.WcfListService.CreateDefaultExtAppEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultExtAppEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype ExtApp
        /// </summary>
        /// <param name="extAppEntity">Entity of ExtAppEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
        {
            return ExtAppEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveExtAppEntityRequest, Wcf.WcfListService.SaveExtAppEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned ExtApp is the service's version, not the argument.
                     request.ExtAppEntity = ExtAppEntityConverter.ToServices88(extAppEntity);
                 },
                 (service, request) => service.SaveExtAppEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype Heading with default values
        /// </summary>
        /// <returns>Returns an object of HeadingEntity</returns>

        public HeadingEntity CreateDefaultHeadingEntity()
        {
            // Heading defaults come from the service, and the request is left empty.
            return HeadingEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultHeadingEntityRequest, Wcf.WcfListService.CreateDefaultHeadingEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultHeadingEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype Heading
        /// </summary>
        /// <param name="headingEntity">Entity of HeadingEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
        {
            return HeadingEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveHeadingEntityRequest, Wcf.WcfListService.SaveHeadingEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned heading is the service's version, not the argument.
                     request.HeadingEntity = HeadingEntityConverter.ToServices88(headingEntity);
                 },
                 (service, request) => service.SaveHeadingEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype Hierarchy with default values
        /// </summary>
        /// <returns>Returns an object of HierarchyEntity</returns>

        public HierarchyEntity CreateDefaultHierarchyEntity()
        {
            // Hierarchy defaults come from the service, and the request is left empty.
            return HierarchyEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultHierarchyEntityRequest, Wcf.WcfListService.CreateDefaultHierarchyEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultHierarchyEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype Hierarchy
        /// </summary>
        /// <param name="hierarchyEntity">Entity of HierarchyEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public HierarchyEntity SaveHierarchyEntity(HierarchyEntity hierarchyEntity)
        {
            return HierarchyEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveHierarchyEntityRequest, Wcf.WcfListService.SaveHierarchyEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned hierarchy is the service's version, not the argument.
                     request.HierarchyEntity = HierarchyEntityConverter.ToServices88(hierarchyEntity);
                 },
                 (service, request) => service.SaveHierarchyEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Deletes an entity of liststype Hierarchy
        /// </summary>
        /// <param name="hierarchyEntityId">Id of the hierarchy</param>

        public void DeleteHierarchyEntity(Int32 hierarchyEntityId)
        {
            // Delete calls return nothing. The Execute result is discarded, so only a thrown
            // exception tells the caller that the delete failed.
            Execute<Wcf.WcfListService.DeleteHierarchyEntityRequest, Wcf.WcfListService.DeleteHierarchyEntityResponse>(
                 request =>
                 {
                     // The id is passed through as it stands. No check for zero or negative values
                     // is made here, so that is left to the service.
                     request.HierarchyEntityId = hierarchyEntityId;
                 },
                 (service, request) => service.DeleteHierarchyEntity(request)
                 );
        }
                
        /// <summary>
        /// Returns an empty entity of liststype List with default values
        /// </summary>
        /// <returns>Returns an object of ListEntity</returns>

        public ListEntity CreateDefaultListEntity()
        {
            // List defaults come from the service, and the request is left empty.
            return ListEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultListEntityRequest, Wcf.WcfListService.CreateDefaultListEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultListEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype List
        /// </summary>
        /// <param name="listEntity">Entity of ListEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public ListEntity SaveListEntity(ListEntity listEntity)
        {
            return ListEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveListEntityRequest, Wcf.WcfListService.SaveListEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned list is the service's version, not the argument.
                     request.ListEntity = ListEntityConverter.ToServices88(listEntity);
                 },
                 (service, request) => service.SaveListEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Deletes an entity of liststype List
        /// </summary>
        /// <param name="listEntityId">Id of the list</param>

        public void DeleteListEntity(Int32 listEntityId)
        {
            // The delete follows the same pattern as DeleteHierarchyEntity. The list id is copied
            // into the request, and the response is ignored.
            Execute<Wcf.WcfListService.DeleteListEntityRequest, Wcf.WcfListService.DeleteListEntityResponse>(
                 request =>
                 {
                     request.ListEntityId = listEntityId;
                 },
                 (service, request) => service.DeleteListEntity(request)
                 );
        }
                
        /// <summary>
        /// Returns an empty entity of liststype ListItem with default values
        /// </summary>
        /// <returns>Returns an object of ListItemEntity</returns>

        public ListItemEntity CreateDefaultListItemEntity()
        {
            // ListItem has only a create-default call in this proxy. There is no save or delete
            // here for it.
            return ListItemEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultListItemEntityRequest, Wcf.WcfListService.CreateDefaultListItemEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultListItemEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype ProjectType with default values
        /// </summary>
        /// <returns>Returns an object of ProjectTypeEntity</returns>

        public ProjectTypeEntity CreateDefaultProjectTypeEntity()
        {
            // ProjectType has create and save, but there is no delete call in this proxy.
            return ProjectTypeEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultProjectTypeEntityRequest, Wcf.WcfListService.CreateDefaultProjectTypeEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultProjectTypeEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype ProjectType
        /// </summary>
        /// <param name="projectTypeEntity">Entity of ProjectTypeEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
        {
            return ProjectTypeEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveProjectTypeEntityRequest, Wcf.WcfListService.SaveProjectTypeEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned project type is the service's version, not the
                     // argument.
                     request.ProjectTypeEntity = ProjectTypeEntityConverter.ToServices88(projectTypeEntity);
                 },
                 (service, request) => service.SaveProjectTypeEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype RelationDefinition with default values
        /// </summary>
        /// <returns>Returns an object of RelationDefinitionEntity</returns>

        public RelationDefinitionEntity CreateDefaultRelationDefinitionEntity()
        {
            // Relation definition defaults come from the service, and the request is left empty.
            return RelationDefinitionEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultRelationDefinitionEntityRequest, Wcf.WcfListService.CreateDefaultRelationDefinitionEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultRelationDefinitionEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype RelationDefinition
        /// </summary>
        /// <param name="relationDefinitionEntity">Entity of RelationDefinitionEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public RelationDefinitionEntity SaveRelationDefinitionEntity(RelationDefinitionEntity relationDefinitionEntity)
        {
            return RelationDefinitionEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveRelationDefinitionEntityRequest, Wcf.WcfListService.SaveRelationDefinitionEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned relation definition is the service's version, not the
                     // argument.
                     request.RelationDefinitionEntity = RelationDefinitionEntityConverter.ToServices88(relationDefinitionEntity);
                 },
                 (service, request) => service.SaveRelationDefinitionEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Returns an empty entity of liststype Resource with default values
        /// </summary>
        /// <returns>Returns an object of ResourceEntity</returns>

        public ResourceEntity CreateDefaultResourceEntity()
        {
            // Resource defaults come from the service, and the request is left empty.
            return ResourceEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultResourceEntityRequest, Wcf.WcfListService.CreateDefaultResourceEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultResourceEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Saves an entity of liststype Resource
        /// </summary>
        /// <param name="resourceEntity">Entity of ResourceEntity type to save</param>
        /// <returns>Returns the saved entity</returns>

        public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
        {
            return ResourceEntityConverter.FromServices88(Execute<Wcf.WcfListService.SaveResourceEntityRequest, Wcf.WcfListService.SaveResourceEntityResponse>(
                 request =>
                 {
                     // The entity is converted to the Services88 form when Execute builds the
                     // request. The returned resource is the service's version, not the argument.
                     request.ResourceEntity = ResourceEntityConverter.ToServices88(resourceEntity);
                 },
                 (service, request) => service.SaveResourceEntity(request)
                 ).Response);
        }
                
        /// <summary>
        /// Deletes an entity of liststype Resource
        /// </summary>
        /// <param name="resourceEntityId">Id of the resource</param>

        public void DeleteResourceEntity(Int32 resourceEntityId)
        {
            // The delete follows the same pattern as DeleteHierarchyEntity. The resource id is
            // copied into the request, and the response is ignored.
            Execute<Wcf.WcfListService.DeleteResourceEntityRequest, Wcf.WcfListService.DeleteResourceEntityResponse>(
                 request =>
                 {
                     request.ResourceEntityId = resourceEntityId;
                 },
                 (service, request) => service.DeleteResourceEntity(request)
                 );
        }
                
        /// <summary>
        /// Returns an empty entity of liststype SaleStage with default values
        /// </summary>
        /// <returns>Returns an object of SaleStageEntity</returns>

        public SaleStageEntity CreateDefaultSaleStageEntity()
        {
            // SaleStage has only a create-default call in this proxy. There is no save or delete
            // here for it.
            return SaleStageEntityConverter.FromServices88(Execute<Wcf.WcfListService.CreateDefaultSaleStageEntityRequest, Wcf.WcfListService.CreateDefaultSaleStageEntityResponse>(
                 request =>
                 {
                 },
                 (service, request) => service.CreateDefaultSaleStageEntity(request)
                 ).Response);
        }
    }
}
