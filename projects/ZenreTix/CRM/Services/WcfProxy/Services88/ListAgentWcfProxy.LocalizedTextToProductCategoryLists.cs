/*
 * Forwards list lookups, and heading saves and deletes, to a WCF list service. Each method passes
 * Execute two lambdas. The first fills a typed request message from the method's arguments, and
 * the second calls the same-named IWcfListService operation with that request. When data comes
 * back, the response's Response member goes through a converter's FromServices88 to become the
 * client-side type. Outgoing entities and enum values go through ToServices88 first. No method
 * here keeps state between calls, and the alias on this line qualifies the message types.
 */
using WcfListService = ZenreTix.Services88.Wcf.WcfListService;
using System;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services88.Converters;
using ZenreTix.Services88.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services88 {

	/// <summary>
	/// Allows manipulation of various lists in the system, such as payment methods,
	/// titles, priorities, localized texts, currencies and VAT.
	/// </summary>
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService> , IListAgent 	
	{		

		#region SaveHeadingsFromListDefinition

	    ///<inheritdoc cref="ListAgent.SaveHeadingsFromListDefinition" />
		public HeadingEntity[] SaveHeadingsFromListDefinition(Int32 id, HeadingEntity[] entities)
		{
            // Headings go out through HeadingEntityConverter.ToServices88 and come back through
            // FromServices88, so callers only handle the client-side HeadingEntity type on both
            // ends of the round trip.
            return HeadingEntityConverter.FromServices88(Execute<WcfListService.SaveHeadingsFromListDefinitionRequest, WcfListService.SaveHeadingsFromListDefinitionResponse>(request => {
                // The integer id is copied into the request unchanged; only entity data needs
                // conversion.
                request.Id = id;
                // The whole array is converted in one call rather than element by element; what an
                // empty or null array becomes is decided by the converter.
                request.Entities = HeadingEntityConverter.ToServices88(entities);
            },(service, request) => service.SaveHeadingsFromListDefinition (request)).Response);
        }
		
		#endregion SaveHeadingsFromListDefinition

		
		#region SaveHeadingFromName

	    ///<inheritdoc cref="ListAgent.SaveHeadingFromName" />
		public HeadingEntity SaveHeadingFromName(String name, HeadingEntity entity)
		{
            // Same shape as the array overload above but for a single heading: the name travels
            // as-is while the entity is converted on the way out and the returned one on the way
            // back.
            return HeadingEntityConverter.FromServices88(Execute<WcfListService.SaveHeadingFromNameRequest, WcfListService.SaveHeadingFromNameResponse>(request => {
                request.Name = name;
                // Uses the single-entity ToServices88 overload, matching the single-entity Entity
                // field on this request.
                request.Entity = HeadingEntityConverter.ToServices88(entity);
            },(service, request) => service.SaveHeadingFromName (request)).Response);
        }
		
		#endregion SaveHeadingFromName

		
		#region SaveHeadingFromListDefinition

	    ///<inheritdoc cref="ListAgent.SaveHeadingFromListDefinition" />
		public HeadingEntity SaveHeadingFromListDefinition(Int32 id, HeadingEntity entity)
		{
            // Differs from SaveHeadingFromName only in keying the request by an integer Id instead
            // of a name; the entity conversion path is identical.
            return HeadingEntityConverter.FromServices88(Execute<WcfListService.SaveHeadingFromListDefinitionRequest, WcfListService.SaveHeadingFromListDefinitionResponse>(request => {
                request.Id = id;
                request.Entity = HeadingEntityConverter.ToServices88(entity);
            },(service, request) => service.SaveHeadingFromListDefinition (request)).Response);
        }
		
		#endregion SaveHeadingFromListDefinition

		
		#region DeleteAllHeadingsFromName

	    ///<inheritdoc cref="ListAgent.DeleteAllHeadingsFromName" />
		public void DeleteAllHeadingsFromName(String name)
		{
            // The response type is still named so Execute can be typed, but the result is
            // discarded and the caller gets nothing back from the service.
            Execute<WcfListService.DeleteAllHeadingsFromNameRequest, WcfListService.DeleteAllHeadingsFromNameResponse>(request => {
                // The name is the only input; no entity or converter is involved in a delete.
                request.Name = name;
            },(service, request) => service.DeleteAllHeadingsFromName (request));
        }
		
		#endregion DeleteAllHeadingsFromName

		
		#region DeleteAllHeadingsFromListDefinition

	    ///<inheritdoc cref="ListAgent.DeleteAllHeadingsFromListDefinition" />
		public void DeleteAllHeadingsFromListDefinition(Int32 id)
		{
            // Mirror of DeleteAllHeadingsFromName keyed by integer id; its response is ignored in
            // the same way.
            Execute<WcfListService.DeleteAllHeadingsFromListDefinitionRequest, WcfListService.DeleteAllHeadingsFromListDefinitionResponse>(request => {
                request.Id = id;
            },(service, request) => service.DeleteAllHeadingsFromListDefinition (request));
        }
		
		#endregion DeleteAllHeadingsFromListDefinition

		
		#region GetLocalizedText

	    ///<inheritdoc cref="ListAgent.GetLocalizedText" />
		public LocalizedText GetLocalizedText(Int32 localizedTextId)
		{
            // Single lookup by id; the returned service-side text is turned into a client
            // LocalizedText by LocalizedTextConverter.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextRequest, WcfListService.GetLocalizedTextResponse>(request => {
                request.LocalizedTextId = localizedTextId;
            },(service, request) => service.GetLocalizedText (request)).Response);
        }
		
		#endregion GetLocalizedText

		
		#region GetLocalizedTextByType (LocalizedTextType, Int32, Int32)

	    ///<inheritdoc cref="ListAgent.GetLocalizedTextByType (LocalizedTextType, Int32, Int32)" />
		public LocalizedText GetLocalizedTextByType(LocalizedTextType textType, Int32 resourceId, Int32 languageId)
		{
            // Three arguments select one text. The type enum must be mapped to the service-side
            // enum, whereas the two ids are plain integers copied through.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextByTypeRequest, WcfListService.GetLocalizedTextByTypeResponse>(request => {
                // The request field holds the service-side enum, so the client value is translated
                // by LocalizedTextTypeConverter before being stored.
                request.TextType = LocalizedTextTypeConverter.ToServices88(textType);
                request.ResourceId = resourceId;
                request.LanguageId = languageId;
            },(service, request) => service.GetLocalizedTextByType (request)).Response);
        }
		
		#endregion GetLocalizedTextByType (LocalizedTextType, Int32, Int32)

		
		#region GetLocalizedTextList

	    ///<inheritdoc cref="ListAgent.GetLocalizedTextList" />
		public LocalizedText[] GetLocalizedTextList(Int32[] localizedTextIds)
		{
            // The id array is assigned straight to the request with no conversion, since the field
            // accepts Int32[]; only the returned texts are converted.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextListRequest, WcfListService.GetLocalizedTextListResponse>(request => {
                request.LocalizedTextIds = localizedTextIds;
            },(service, request) => service.GetLocalizedTextList (request)).Response);
        }
		
		#endregion GetLocalizedTextList

		
		#region GetLocalizedTexts

	    ///<inheritdoc cref="ListAgent.GetLocalizedTexts" />
		public LocalizedText[] GetLocalizedTexts()
		{
            // The request-filling lambda is empty because this operation takes no arguments, so
            // the request is sent with whatever values it already holds.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextsRequest, WcfListService.GetLocalizedTextsResponse>(request => {
            },(service, request) => service.GetLocalizedTexts (request)).Response);
        }
		
		#endregion GetLocalizedTexts

		
		#region GetLocalizedTextsByLanguageId

	    ///<inheritdoc cref="ListAgent.GetLocalizedTextsByLanguageId" />
		public LocalizedText[] GetLocalizedTextsByLanguageId(Int32 languageId)
		{
            // Same conversion path as GetLocalizedTexts, but the request carries a language id to
            // narrow the result.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextsByLanguageIdRequest, WcfListService.GetLocalizedTextsByLanguageIdResponse>(request => {
                request.LanguageId = languageId;
            },(service, request) => service.GetLocalizedTextsByLanguageId (request)).Response);
        }
		
		#endregion GetLocalizedTextsByLanguageId

		
		#region GetLocalizedTextsByType

	    ///<inheritdoc cref="ListAgent.GetLocalizedTextsByType" />
		public LocalizedText[] GetLocalizedTextsByType(LocalizedTextType[] textTypes)
		{
            // The whole array of types goes through the array overload of
            // LocalizedTextTypeConverter.ToServices88, the same converter used for the single
            // value in GetLocalizedTextByType.
            return LocalizedTextConverter.FromServices88(Execute<WcfListService.GetLocalizedTextsByTypeRequest, WcfListService.GetLocalizedTextsByTypeResponse>(request => {
                request.TextTypes = LocalizedTextTypeConverter.ToServices88(textTypes);
            },(service, request) => service.GetLocalizedTextsByType (request)).Response);
        }
		
		#endregion GetLocalizedTextsByType

		
		#region GetMrMrs (Int32)

	    ///<inheritdoc cref="ListAgent.GetMrMrs (Int32)" />
		public MrMrs GetMrMrs(Int32 mrMrsId)
		{
            // Single lookup by id, converted back through MrMrsConverter; the id is copied
            // unchanged.
            return MrMrsConverter.FromServices88(Execute<WcfListService.GetMrMrsRequest, WcfListService.GetMrMrsResponse>(request => {
                request.MrMrsId = mrMrsId;
            },(service, request) => service.GetMrMrs (request)).Response);
        }
		
		#endregion GetMrMrs (Int32)

		
		#region GetMrMrsList

	    ///<inheritdoc cref="ListAgent.GetMrMrsList" />
		public MrMrs[] GetMrMrsList(Int32[] mrMrsIds)
		{
            // Batch form of GetMrMrs: the id array is sent as-is and the response array is
            // converted in one call.
            return MrMrsConverter.FromServices88(Execute<WcfListService.GetMrMrsListRequest, WcfListService.GetMrMrsListResponse>(request => {
                request.MrMrsIds = mrMrsIds;
            },(service, request) => service.GetMrMrsList (request)).Response);
        }
		
		#endregion GetMrMrsList

		
		#region GetMrMrses

	    ///<inheritdoc cref="ListAgent.GetMrMrses" />
		public MrMrs[] GetMrMrses()
		{
            // No arguments, so the lambda leaves the request untouched and only the returned array
            // is converted.
            return MrMrsConverter.FromServices88(Execute<WcfListService.GetMrMrsesRequest, WcfListService.GetMrMrsesResponse>(request => {
            },(service, request) => service.GetMrMrses (request)).Response);
        }
		
		#endregion GetMrMrses

		
		#region GetPaymentTerm

	    ///<inheritdoc cref="ListAgent.GetPaymentTerm" />
		public PaymentTerm GetPaymentTerm(Int32 paymentTermId)
		{
            // Single payment term by id, converted back through PaymentTermConverter.
            return PaymentTermConverter.FromServices88(Execute<WcfListService.GetPaymentTermRequest, WcfListService.GetPaymentTermResponse>(request => {
                request.PaymentTermId = paymentTermId;
            },(service, request) => service.GetPaymentTerm (request)).Response);
        }
		
		#endregion GetPaymentTerm

		
		#region GetPaymentTerms

	    ///<inheritdoc cref="ListAgent.GetPaymentTerms" />
		public PaymentTerm[] GetPaymentTerms()
		{
            // Argument-free list call; the empty lambda sends the request without setting any
            // field.
            return PaymentTermConverter.FromServices88(Execute<WcfListService.GetPaymentTermsRequest, WcfListService.GetPaymentTermsResponse>(request => {
            },(service, request) => service.GetPaymentTerms (request)).Response);
        }
		
		#endregion GetPaymentTerms

		
		#region GetPaymentType

	    ///<inheritdoc cref="ListAgent.GetPaymentType" />
		public PaymentType GetPaymentType(Int32 paymentTypeId)
		{
            // Single payment type by id; PaymentTypeConverter handles only the response, since the
            // request holds just an integer.
            return PaymentTypeConverter.FromServices88(Execute<WcfListService.GetPaymentTypeRequest, WcfListService.GetPaymentTypeResponse>(request => {
                request.PaymentTypeId = paymentTypeId;
            },(service, request) => service.GetPaymentType (request)).Response);
        }
		
		#endregion GetPaymentType

		
		#region GetPaymentTypes

	    ///<inheritdoc cref="ListAgent.GetPaymentTypes" />
		public PaymentType[] GetPaymentTypes()
		{
            // Argument-free list of payment types, same empty-request shape as GetPaymentTerms.
            return PaymentTypeConverter.FromServices88(Execute<WcfListService.GetPaymentTypesRequest, WcfListService.GetPaymentTypesResponse>(request => {
            },(service, request) => service.GetPaymentTypes (request)).Response);
        }
		
		#endregion GetPaymentTypes

		
		#region GetPosition (Int32)

	    ///<inheritdoc cref="ListAgent.GetPosition (Int32)" />
		public Position GetPosition(Int32 positionId)
		{
            // Single position by id, converted back through PositionConverter.
            return PositionConverter.FromServices88(Execute<WcfListService.GetPositionRequest, WcfListService.GetPositionResponse>(request => {
                request.PositionId = positionId;
            },(service, request) => service.GetPosition (request)).Response);
        }
		
		#endregion GetPosition (Int32)

		
		#region GetPositionList

	    ///<inheritdoc cref="ListAgent.GetPositionList" />
		public Position[] GetPositionList(Int32[] positionIds)
		{
            // Batch form of GetPosition: ids are sent unchanged and the returned array is
            // converted in one call.
            return PositionConverter.FromServices88(Execute<WcfListService.GetPositionListRequest, WcfListService.GetPositionListResponse>(request => {
                request.PositionIds = positionIds;
            },(service, request) => service.GetPositionList (request)).Response);
        }
		
		#endregion GetPositionList

		
		#region GetPositions

	    ///<inheritdoc cref="ListAgent.GetPositions" />
		public Position[] GetPositions()
		{
            // Argument-free list of positions; only the response passes through a converter.
            return PositionConverter.FromServices88(Execute<WcfListService.GetPositionsRequest, WcfListService.GetPositionsResponse>(request => {
            },(service, request) => service.GetPositions (request)).Response);
        }
		
		#endregion GetPositions

		
		#region GetPriority (Int32)

	    ///<inheritdoc cref="ListAgent.GetPriority (Int32)" />
		public Priority GetPriority(Int32 priorityId)
		{
            // Single priority by id, converted back through PriorityConverter.
            return PriorityConverter.FromServices88(Execute<WcfListService.GetPriorityRequest, WcfListService.GetPriorityResponse>(request => {
                request.PriorityId = priorityId;
            },(service, request) => service.GetPriority (request)).Response);
        }
		
		#endregion GetPriority (Int32)

		
		#region GetPriorityList

	    ///<inheritdoc cref="ListAgent.GetPriorityList" />
		public Priority[] GetPriorityList(Int32[] priorityIds)
		{
            // Batch form of GetPriority with the id array copied directly into the request.
            return PriorityConverter.FromServices88(Execute<WcfListService.GetPriorityListRequest, WcfListService.GetPriorityListResponse>(request => {
                request.PriorityIds = priorityIds;
            },(service, request) => service.GetPriorityList (request)).Response);
        }
		
		#endregion GetPriorityList

		
		#region GetPriorities

	    ///<inheritdoc cref="ListAgent.GetPriorities" />
		public Priority[] GetPriorities()
		{
            // Argument-free list of priorities, following the same empty-request pattern as the
            // other full-list getters.
            return PriorityConverter.FromServices88(Execute<WcfListService.GetPrioritiesRequest, WcfListService.GetPrioritiesResponse>(request => {
            },(service, request) => service.GetPriorities (request)).Response);
        }
		
		#endregion GetPriorities

		
		#region GetProductCategory

	    ///<inheritdoc cref="ListAgent.GetProductCategory" />
		public ProductCategory GetProductCategory(Int32 productCategoryId)
		{
            // Single product category by id; ProductCategoryConverter converts only the response.
            return ProductCategoryConverter.FromServices88(Execute<WcfListService.GetProductCategoryRequest, WcfListService.GetProductCategoryResponse>(request => {
                request.ProductCategoryId = productCategoryId;
            },(service, request) => service.GetProductCategory (request)).Response);
        }
		
		#endregion GetProductCategory

		
		#region GetProductCategories

	    ///<inheritdoc cref="ListAgent.GetProductCategories" />
		public ProductCategory[] GetProductCategories()
		{
            // Argument-free list of product categories; the empty lambda sends the request without
            // setting any field, and the array result is converted in one call.
            return ProductCategoryConverter.FromServices88(Execute<WcfListService.GetProductCategoriesRequest, WcfListService.GetProductCategoriesResponse>(request => {
            },(service, request) => service.GetProductCategories (request)).Response);
        }
		
		#endregion GetProductCategories

	}

}
