/*
 * Maps the IListAgent lookups for localized texts, MrMrs, positions, priorities, product
 * categories, families and types, project statuses, project types and ratings onto one
 * IWcfListService operation each. Every method hands Execute two lambdas by parameter name:
 * prepareRequest copies the arguments into the typed request, and execute passes that request to
 * the matching service operation. The Response of the reply then goes through the converter for
 * that entity, so callers get ZenreTix.CRM.Services types back. No method here reads or writes a
 * field of its own, so no call depends on another having been made first. Warning 0108 is switched
 * off for the whole file and restored after the namespace.
 */
using SoReflection = ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.CRM.Services.WcfProxy.Services84;

#pragma warning disable 0108 //ZenreTix - the generator adds "new" next to some method declarations and cannot always decide if is actually hides a base method.

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// Wcf implementation of the ListAgent.
	/// </summary>
	public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services84.Wcf.IWcfListService> , IListAgent
	{
		#region IListAgent members

/// <summary>
/// prepareRequest and execute are named arguments, so they must keep matching the parameter names
/// of Execute; renaming either parameter there would stop every method in this file from compiling.
/// </summary>
public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTextsByLanguageId(int languageId)
{
			// Every method follows one shape: Execute builds the typed request, prepareRequest
			// fills it, execute sends it through the service channel, and the converter maps the
			// reply's Response into local CRM objects. Changing the request or response type
			// arguments means the converter overload picked for .Response must still fit.
			return global::ZenreTix.Services84.Converters.LocalizedTextConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByLanguageIdRequest, ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByLanguageIdResponse> (
				prepareRequest: (request) =>
				{
					// The language id is forwarded unchecked; any range rule for it lives in the
					// remote service.
					request.LanguageId = languageId;
				},
				execute: (service, request) =>
				{
					// The request parameter is typed by the first type argument, so the operation
					// called here has to accept GetLocalizedTextsByLanguageIdRequest.
					return service.GetLocalizedTextsByLanguageId(request);
				}
			).Response);
}
/// <summary>
/// Takes several text types and asks for their texts in a single call. The whole array goes through
/// LocalizedTextTypeConverter at once, not one value per call as in GetLocalizedTextByType.
/// </summary>
public ZenreTix.CRM.Services.LocalizedText[] GetLocalizedTextsByType(ZenreTix.Data.LocalizedTextType[] textTypes)
{
			// The reply passes through the same LocalizedTextConverter as
			// GetLocalizedTextsByLanguageId, so both lookups hand back the same local
			// LocalizedText type.
			return global::ZenreTix.Services84.Converters.LocalizedTextConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByTypeRequest, ZenreTix.Services84.Wcf.WcfListService.GetLocalizedTextsByTypeResponse> (
				prepareRequest: (request) =>
				{
					// Text types are converted to the service's own enumeration before sending,
					// since the local LocalizedTextType and the Services84 type are separate
					// types.
					request.TextTypes = ZenreTix.Services84.Converters.LocalizedTextTypeConverter.ToServices84(textTypes);
				},
				execute: (service, request) =>
				{
					return service.GetLocalizedTextsByType(request);
				}
			).Response);
}
/// <summary>
/// Example: GetMrMrs(4) sets MrMrsId to 4, calls GetMrMrs on the service and returns the converted
/// Response as a single MrMrs.
/// </summary>
public ZenreTix.CRM.Services.MrMrs GetMrMrs(int mrMrsId)
{
			return global::ZenreTix.Services84.Converters.MrMrsConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetMrMrsRequest, ZenreTix.Services84.Wcf.WcfListService.GetMrMrsResponse> (
				prepareRequest: (request) =>
				{
					request.MrMrsId = mrMrsId;
				},
				execute: (service, request) =>
				{
					return service.GetMrMrs(request);
				}
			).Response);
}
/// <summary>
/// GetMrMrsList sends the caller's id array as given, so a null or empty array, duplicates or
/// unknown ids are handled only by the service.
/// </summary>
public ZenreTix.CRM.Services.MrMrs[] GetMrMrsList(int[] mrMrsIds)
{
			// GetMrMrs and this method share MrMrsConverter; here the FromServices84 overload that
			// yields MrMrs[] is used for the reply, while GetMrMrs gets a single MrMrs from the
			// same converter.
			return global::ZenreTix.Services84.Converters.MrMrsConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetMrMrsListRequest, ZenreTix.Services84.Wcf.WcfListService.GetMrMrsListResponse> (
				prepareRequest: (request) =>
				{
					// The caller's array is assigned to the request directly, so the request
					// refers to the same array the caller passed.
					request.MrMrsIds = mrMrsIds;
				},
				execute: (service, request) =>
				{
					return service.GetMrMrsList(request);
				}
			).Response);
}
/// <summary>
/// Asks for the full list with no ids to filter by, unlike GetMrMrsList.
/// </summary>
public ZenreTix.CRM.Services.MrMrs[] GetMrMrses()
{
			// The parameterless Get... calls leave prepareRequest empty because their request
			// types carry no fields to fill; the delegate is still supplied so every call takes
			// the same Execute path.
			return global::ZenreTix.Services84.Converters.MrMrsConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetMrMrsesRequest, ZenreTix.Services84.Wcf.WcfListService.GetMrMrsesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetMrMrses(request);
				}
			).Response);
}
/// <summary>
/// Positions use the same three-call set as MrMrs: one lookup by id, one by an id array and one
/// with no arguments.
/// </summary>
public ZenreTix.CRM.Services.Position GetPosition(int positionId)
{
			return global::ZenreTix.Services84.Converters.PositionConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPositionRequest, ZenreTix.Services84.Wcf.WcfListService.GetPositionResponse> (
				prepareRequest: (request) =>
				{
					request.PositionId = positionId;
				},
				execute: (service, request) =>
				{
					return service.GetPosition(request);
				}
			).Response);
}
/// <summary>
/// Like the other ...List methods, this passes an id array unchecked and returns the converted
/// reply array.
/// </summary>
public ZenreTix.CRM.Services.Position[] GetPositionList(int[] positionIds)
{
			// Example: GetPositionList(new[] { 2, 7 }) sets PositionIds to that same array and
			// returns the Position[] that PositionConverter builds from the reply.
			return global::ZenreTix.Services84.Converters.PositionConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPositionListRequest, ZenreTix.Services84.Wcf.WcfListService.GetPositionListResponse> (
				prepareRequest: (request) =>
				{
					request.PositionIds = positionIds;
				},
				execute: (service, request) =>
				{
					return service.GetPositionList(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.Position[] GetPositions()
{
			// The empty prepareRequest still runs, so the request reaches the service with no
			// field set by this method.
			return global::ZenreTix.Services84.Converters.PositionConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPositionsRequest, ZenreTix.Services84.Wcf.WcfListService.GetPositionsResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetPositions(request);
				}
			).Response);
}
/// <summary>
/// Each entity type has its own id field on its request, PriorityId here, so a method copied from
/// another entity needs both the request types and the field renamed.
/// </summary>
public ZenreTix.CRM.Services.Priority GetPriority(int priorityId)
{
			return global::ZenreTix.Services84.Converters.PriorityConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPriorityRequest, ZenreTix.Services84.Wcf.WcfListService.GetPriorityResponse> (
				prepareRequest: (request) =>
				{
					request.PriorityId = priorityId;
				},
				execute: (service, request) =>
				{
					return service.GetPriority(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.Priority[] GetPriorityList(int[] priorityIds)
{
			// PriorityConverter serves the single, by-ids and full-list priority calls alike; only
			// the overload used for the reply differs.
			return global::ZenreTix.Services84.Converters.PriorityConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPriorityListRequest, ZenreTix.Services84.Wcf.WcfListService.GetPriorityListResponse> (
				prepareRequest: (request) =>
				{
					request.PriorityIds = priorityIds;
				},
				execute: (service, request) =>
				{
					return service.GetPriorityList(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.Priority[] GetPriorities()
{
			// Same full-list shape as GetPositions, with PriorityConverter mapping the reply.
			return global::ZenreTix.Services84.Converters.PriorityConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetPrioritiesRequest, ZenreTix.Services84.Wcf.WcfListService.GetPrioritiesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetPriorities(request);
				}
			).Response);
}
/// <summary>
/// Product categories, families and types have single and full-list lookups here but no lookup by
/// an id array.
/// </summary>
public ZenreTix.CRM.Services.ProductCategory GetProductCategory(int productCategoryId)
{
			// Nothing here inspects the reply, so whatever Response holds, including null, is
			// passed to ProductCategoryConverter as it is.
			return global::ZenreTix.Services84.Converters.ProductCategoryConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductCategoryRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductCategoryResponse> (
				prepareRequest: (request) =>
				{
					request.ProductCategoryId = productCategoryId;
				},
				execute: (service, request) =>
				{
					return service.GetProductCategory(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProductCategory[] GetProductCategories()
{
			// Returns all product categories through the same converter as GetProductCategory,
			// using the array overload.
			return global::ZenreTix.Services84.Converters.ProductCategoryConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductCategoriesRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductCategoriesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetProductCategories(request);
				}
			).Response);
}
/// <summary>
/// Product families follow the product category pair: ProductFamilyId for one family and an empty
/// request for the whole list.
/// </summary>
public ZenreTix.CRM.Services.ProductFamily GetProductFamily(int productFamilyId)
{
			return global::ZenreTix.Services84.Converters.ProductFamilyConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductFamilyRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductFamilyResponse> (
				prepareRequest: (request) =>
				{
					request.ProductFamilyId = productFamilyId;
				},
				execute: (service, request) =>
				{
					return service.GetProductFamily(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProductFamily[] GetProductFamilies()
{
			return global::ZenreTix.Services84.Converters.ProductFamilyConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductFamiliesRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductFamiliesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetProductFamilies(request);
				}
			).Response);
}
/// <summary>
/// Product types complete the same pair pattern, with ProductTypeId as the request field.
/// </summary>
public ZenreTix.CRM.Services.ProductType GetProductType(int productTypeId)
{
			return global::ZenreTix.Services84.Converters.ProductTypeConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductTypeRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductTypeResponse> (
				prepareRequest: (request) =>
				{
					request.ProductTypeId = productTypeId;
				},
				execute: (service, request) =>
				{
					return service.GetProductType(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProductType[] GetProductTypes()
{
			// Like GetProductCategories and GetProductFamilies, this has no filter argument, so
			// prepareRequest stays empty.
			return global::ZenreTix.Services84.Converters.ProductTypeConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProductTypesRequest, ZenreTix.Services84.Wcf.WcfListService.GetProductTypesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetProductTypes(request);
				}
			).Response);
}
/// <summary>
/// Project statuses add DeleteProjectStatus to the usual single, by-ids and full-list lookups.
/// </summary>
public ZenreTix.CRM.Services.ProjectStatus GetProjectStatus(int projectStatusId)
{
			// ProjectStatusConverter serves this call and the by-ids and full-list calls below;
			// DeleteProjectStatus needs no converter.
			return global::ZenreTix.Services84.Converters.ProjectStatusConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusResponse> (
				prepareRequest: (request) =>
				{
					request.ProjectStatusId = projectStatusId;
				},
				execute: (service, request) =>
				{
					return service.GetProjectStatus(request);
				}
			).Response);
}
/// <summary>
/// Uses the same request field name, ProjectStatusId, as GetProjectStatus, so an id from a
/// ProjectStatus lookup is the value this call expects.
/// </summary>
public void DeleteProjectStatus(int projectStatusId)
{
			// DeleteProjectStatus is the only call here whose reply is not converted; the response
			// from Execute is discarded, so success is signalled only by Execute returning without
			// an exception.
			Execute<global::ZenreTix.Services84.Wcf.WcfListService.DeleteProjectStatusRequest, ZenreTix.Services84.Wcf.WcfListService.DeleteProjectStatusResponse>(
				prepareRequest: (request) =>
				{
					request.ProjectStatusId = projectStatusId;
				},
				execute: (service, request) =>
				{
					// The result of Execute is not read, but both type arguments still have to be
					// given, since they fix the types of request and of what execute returns.
					return service.DeleteProjectStatus(request);
				}
			);
}
/// <summary>
/// Example: GetProjectStatusList(new int[0]) sends an empty id array; what comes back for it is
/// decided by the service, not here.
/// </summary>
public ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
{
			return global::ZenreTix.Services84.Converters.ProjectStatusConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusListRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusListResponse> (
				prepareRequest: (request) =>
				{
					request.ProjectStatusIds = projectStatusIds;
				},
				execute: (service, request) =>
				{
					return service.GetProjectStatusList(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProjectStatus[] GetProjectStatuses()
{
			return global::ZenreTix.Services84.Converters.ProjectStatusConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusesRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectStatusesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetProjectStatuses(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProjectType GetProjectType(int projectTypeId)
{
			// ProjectTypeConverter handles this call and the by-ids and full-list project type
			// calls; GetProjectTypeEntity uses a converter of its own.
			return global::ZenreTix.Services84.Converters.ProjectTypeConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeResponse> (
				prepareRequest: (request) =>
				{
					request.ProjectTypeId = projectTypeId;
				},
				execute: (service, request) =>
				{
					return service.GetProjectType(request);
				}
			).Response);
}
/// <summary>
/// GetProjectTypeEntity uses its own ProjectTypeEntityConverter and ProjectTypeEntity result type,
/// separate from GetProjectType, so the two ids are passed under different request fields.
/// </summary>
public ZenreTix.CRM.Services.ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
{
			// Both a ProjectType id and a ProjectTypeEntity id are int, so the compiler will not
			// catch an id of one kind passed to the method for the other.
			return global::ZenreTix.Services84.Converters.ProjectTypeEntityConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeEntityRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeEntityResponse> (
				prepareRequest: (request) =>
				{
					request.ProjectTypeEntityId = projectTypeEntityId;
				},
				execute: (service, request) =>
				{
					return service.GetProjectTypeEntity(request);
				}
			).Response);
}
/// <summary>
/// Returns ProjectType objects, not ProjectTypeEntity; this file has no by-ids lookup for
/// ProjectTypeEntity.
/// </summary>
public ZenreTix.CRM.Services.ProjectType[] GetProjectTypeList(int[] projectTypeIds)
{
			return global::ZenreTix.Services84.Converters.ProjectTypeConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeListRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectTypeListResponse> (
				prepareRequest: (request) =>
				{
					request.ProjectTypeIds = projectTypeIds;
				},
				execute: (service, request) =>
				{
					return service.GetProjectTypeList(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.ProjectType[] GetProjectTypes()
{
			// Full-list call for project types; the reply goes through the array overload of
			// ProjectTypeConverter.
			return global::ZenreTix.Services84.Converters.ProjectTypeConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetProjectTypesRequest, ZenreTix.Services84.Wcf.WcfListService.GetProjectTypesResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetProjectTypes(request);
				}
			).Response);
}
/// <summary>
/// Ratings follow the same single, by-ids and full-list pattern as salutations, positions and
/// priorities.
/// </summary>
public ZenreTix.CRM.Services.Rating GetRating(int ratingId)
{
			// Example: GetRating(1) sets RatingId to 1, calls GetRating on the service and returns
			// one Rating from RatingConverter.
			return global::ZenreTix.Services84.Converters.RatingConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetRatingRequest, ZenreTix.Services84.Wcf.WcfListService.GetRatingResponse> (
				prepareRequest: (request) =>
				{
					request.RatingId = ratingId;
				},
				execute: (service, request) =>
				{
					return service.GetRating(request);
				}
			).Response);
}
public ZenreTix.CRM.Services.Rating[] GetRatingList(int[] ratingIds)
{
			// The ratingIds array is handed to the request as given; its length, order and any
			// repeated ids reach the service unchanged.
			return global::ZenreTix.Services84.Converters.RatingConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetRatingListRequest, ZenreTix.Services84.Wcf.WcfListService.GetRatingListResponse> (
				prepareRequest: (request) =>
				{
					request.RatingIds = ratingIds;
				},
				execute: (service, request) =>
				{
					return service.GetRatingList(request);
				}
			).Response);
}
/// <summary>
/// Last full-list call of the region. A further list type added after it would need matching
/// request and response types in WcfListService and a converter of its own, filled and sent in the
/// same two-lambda shape.
/// </summary>
public ZenreTix.CRM.Services.Rating[] GetRatings()
{
			return global::ZenreTix.Services84.Converters.RatingConverter.FromServices84(Execute<global::ZenreTix.Services84.Wcf.WcfListService.GetRatingsRequest, ZenreTix.Services84.Wcf.WcfListService.GetRatingsResponse> (
				prepareRequest: (request) =>
				{
				},
				execute: (service, request) =>
				{
					return service.GetRatings(request);
				}
			).Response);
}
		#endregion
	}
}
#pragma warning restore 0108
