/*
 * Implements part of the list agent by forwarding each lookup to a remote list service through the
 * inherited WCF client. Every method follows one pattern. It calls the generic Execute with a
 * request type and a response type, passing one lambda that copies the arguments onto the request
 * and a second that invokes the matching service operation. The Response member of the result then
 * goes to a converter that maps it to the CRM-side type. No state is kept here between calls, so
 * the methods can be called in any order.
 */
using System.ServiceModel;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using Wcf = ZenreTix.Services85.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    public partial class ListAgentWcfProxy : SoWcfClient<Wcf.IWcfListService>, IListAgent, IAgent
    {
		#region IListAgent Members

		/// <summary>
		/// Fetches one project status by id. The id is only copied onto the request, so the service
		/// and the converter decide what happens for an unknown or zero id.
		/// </summary>
		public ProjectStatus GetProjectStatus(int projectStatusId)
		{
		// Only the Response member of Execute's result reaches the converter, so the generated
		// request and response wrappers stay inside this method.
		return ZenreTix.Services85.Converters.ProjectStatusConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectStatusRequest, Wcf.WcfListService.GetProjectStatusResponse>(
		(request) =>
		{
		request.ProjectStatusId = projectStatusId;
		},
		(service, request) =>
		{
		return service.GetProjectStatus(request);
		}).Response);
		}		
		/// <summary>
		/// Unlike the getters, this method discards the response from Execute. The caller can
		/// observe only whether Execute returns or throws.
		/// </summary>
		public void DeleteProjectStatus(int projectStatusId)
		{
		Execute<Wcf.WcfListService.DeleteProjectStatusRequest, Wcf.WcfListService.DeleteProjectStatusResponse>(
		(request) =>
		{
		request.ProjectStatusId = projectStatusId;
		},
		(service, request) =>
		{
		return service.DeleteProjectStatus(request);
		});
		}		
		/// <summary>
		/// The id array is assigned to the request without copying, so null, empty or duplicate ids
		/// reach the service as given. For example, {3, 3} is sent as two entries, and changing the
		/// array before Execute runs would change what is sent.
		/// </summary>
		public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
		{
		return ZenreTix.Services85.Converters.ProjectStatusConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectStatusListRequest, Wcf.WcfListService.GetProjectStatusListResponse>(
		(request) =>
		{
		request.ProjectStatusIds = projectStatusIds;
		},
		(service, request) =>
		{
		return service.GetProjectStatusList(request);
		}).Response);
		}		
		/// <summary>
		/// The first lambda is empty because this operation takes no arguments, so the request is
		/// sent with its default field values.
		/// </summary>
		public ProjectStatus[] GetProjectStatuses()
		{
		return ZenreTix.Services85.Converters.ProjectStatusConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectStatusesRequest, Wcf.WcfListService.GetProjectStatusesResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetProjectStatuses(request);
		}).Response);
		}

		/// <summary>
		/// Uses ProjectTypeConverter, the same converter as the list and all-items variants below,
		/// so all three return the same CRM type.
		/// </summary>
		public ProjectType GetProjectType(int projectTypeId)
		{
		return ZenreTix.Services85.Converters.ProjectTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectTypeRequest, Wcf.WcfListService.GetProjectTypeResponse>(
		(request) =>
		{
		request.ProjectTypeId = projectTypeId;
		},
		(service, request) =>
		{
		return service.GetProjectType(request);
		}).Response);
		}

		/// <summary>
		/// The entity form has its own request, operation and converter
		/// (ProjectTypeEntityConverter), separate from the plain ProjectType calls above.
		/// </summary>
		public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
		{
		return ZenreTix.Services85.Converters.ProjectTypeEntityConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectTypeEntityRequest, Wcf.WcfListService.GetProjectTypeEntityResponse>(
		(request) =>
		{
		request.ProjectTypeEntityId = projectTypeEntityId;
		},
		(service, request) =>
		{
		return service.GetProjectTypeEntity(request);
		}).Response);
		}

		/// <summary>
		/// Same pass-through of the id array as GetProjectStatusList. Filtering and ordering of the
		/// result are left to the service.
		/// </summary>
		public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
		{
		return ZenreTix.Services85.Converters.ProjectTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectTypeListRequest, Wcf.WcfListService.GetProjectTypeListResponse>(
		(request) =>
		{
		request.ProjectTypeIds = projectTypeIds;
		},
		(service, request) =>
		{
		return service.GetProjectTypeList(request);
		}).Response);
		}

		/// <summary>
		/// Sends an argument-free request and converts whatever list the service returns.
		/// </summary>
		public ProjectType[] GetProjectTypes()
		{
		return ZenreTix.Services85.Converters.ProjectTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetProjectTypesRequest, Wcf.WcfListService.GetProjectTypesResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetProjectTypes(request);
		}).Response);
		}

		/// <summary>
		/// Single-rating lookup. The id is forwarded unchanged and the payload goes through
		/// RatingConverter.
		/// </summary>
		public Rating GetRating(int ratingId)
		{
		return ZenreTix.Services85.Converters.RatingConverter.FromServices85(
		Execute<Wcf.WcfListService.GetRatingRequest, Wcf.WcfListService.GetRatingResponse>(
		(request) =>
		{
		request.RatingId = ratingId;
		},
		(service, request) =>
		{
		return service.GetRating(request);
		}).Response);
		}		
		/// <summary>
		/// The rating ids array goes onto the request as is, with no check for null or duplicates.
		/// </summary>
		public Rating[] GetRatingList(int[] ratingIds)
		{
		return ZenreTix.Services85.Converters.RatingConverter.FromServices85(
		Execute<Wcf.WcfListService.GetRatingListRequest, Wcf.WcfListService.GetRatingListResponse>(
		(request) =>
		{
		request.RatingIds = ratingIds;
		},
		(service, request) =>
		{
		return service.GetRatingList(request);
		}).Response);
		}		
		/// <summary>
		/// Returns every rating the service reports. The empty first lambda adds no filter.
		/// </summary>
		public Rating[] GetRatings()
		{
		return ZenreTix.Services85.Converters.RatingConverter.FromServices85(
		Execute<Wcf.WcfListService.GetRatingsRequest, Wcf.WcfListService.GetRatingsResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetRatings(request);
		}).Response);
		}

		/// <summary>
		/// includeDeleted is only forwarded. Any filtering of deleted stages happens on the service
		/// side. The result uses SaleStageEntityConverter, the same converter as
		/// GetSaleStageEntity.
		/// </summary>
		public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
		{
		return ZenreTix.Services85.Converters.SaleStageEntityConverter.FromServices85(
		Execute<Wcf.WcfListService.GetAllSaleStagesRequest, Wcf.WcfListService.GetAllSaleStagesResponse>(
		(request) =>
		{
		request.IncludeDeleted = includeDeleted;
		},
		(service, request) =>
		{
		return service.GetAllSaleStages(request);
		}).Response);
		}

		/// <summary>
		/// Single-reason lookup following the shared Execute and convert pattern.
		/// </summary>
		public Reason GetReason(int reasonId)
		{
		return ZenreTix.Services85.Converters.ReasonConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonRequest, Wcf.WcfListService.GetReasonResponse>(
		(request) =>
		{
		request.ReasonId = reasonId;
		},
		(service, request) =>
		{
		return service.GetReason(request);
		}).Response);
		}		
		/// <summary>
		/// Forwards the reason ids array unchanged, so an empty array is sent as empty rather than
		/// treated as "all".
		/// </summary>
		public Reason[] GetReasonList(int[] reasonIds)
		{
		return ZenreTix.Services85.Converters.ReasonConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonListRequest, Wcf.WcfListService.GetReasonListResponse>(
		(request) =>
		{
		request.ReasonIds = reasonIds;
		},
		(service, request) =>
		{
		return service.GetReasonList(request);
		}).Response);
		}		
		/// <summary>
		/// Fetches all reasons without arguments. Only Response is passed to ReasonConverter.
		/// </summary>
		public Reason[] GetReasons()
		{
		return ZenreTix.Services85.Converters.ReasonConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonsRequest, Wcf.WcfListService.GetReasonsResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetReasons(request);
		}).Response);
		}

		/// <summary>
		/// Single lookup for a sold reason, converted by ReasonSoldConverter.
		/// </summary>
		public ReasonSold GetReasonSold(int reasonSoldId)
		{
		return ZenreTix.Services85.Converters.ReasonSoldConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonSoldRequest, Wcf.WcfListService.GetReasonSoldResponse>(
		(request) =>
		{
		request.ReasonSoldId = reasonSoldId;
		},
		(service, request) =>
		{
		return service.GetReasonSold(request);
		}).Response);
		}		
		/// <summary>
		/// The all-items call here is named GetAllReasonSold rather than a plural form. It still
		/// sends an argument-free request.
		/// </summary>
		public ReasonSold[] GetAllReasonSold()
		{
		return ZenreTix.Services85.Converters.ReasonSoldConverter.FromServices85(
		Execute<Wcf.WcfListService.GetAllReasonSoldRequest, Wcf.WcfListService.GetAllReasonSoldResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetAllReasonSold(request);
		}).Response);
		}		
		/// <summary>
		/// Passes the sold-reason ids array straight onto the request.
		/// </summary>
		public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds)
		{
		return ZenreTix.Services85.Converters.ReasonSoldConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonSoldListRequest, Wcf.WcfListService.GetReasonSoldListResponse>(
		(request) =>
		{
		request.ReasonSoldIds = reasonSoldIds;
		},
		(service, request) =>
		{
		return service.GetReasonSoldList(request);
		}).Response);
		}

		/// <summary>
		/// Single lookup for a stalled reason. The id is copied onto the request and nothing else
		/// is set.
		/// </summary>
		public ReasonStalled GetReasonStalled(int reasonStalledId)
		{
		return ZenreTix.Services85.Converters.ReasonStalledConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonStalledRequest, Wcf.WcfListService.GetReasonStalledResponse>(
		(request) =>
		{
		request.ReasonStalledId = reasonStalledId;
		},
		(service, request) =>
		{
		return service.GetReasonStalled(request);
		}).Response);
		}		
		/// <summary>
		/// Argument-free fetch of every stalled reason, converted by ReasonStalledConverter.
		/// </summary>
		public ReasonStalled[] GetAllReasonStalled()
		{
		return ZenreTix.Services85.Converters.ReasonStalledConverter.FromServices85(
		Execute<Wcf.WcfListService.GetAllReasonStalledRequest, Wcf.WcfListService.GetAllReasonStalledResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetAllReasonStalled(request);
		}).Response);
		}		
		/// <summary>
		/// Forwards the stalled-reason ids array without copying or validation.
		/// </summary>
		public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds)
		{
		return ZenreTix.Services85.Converters.ReasonStalledConverter.FromServices85(
		Execute<Wcf.WcfListService.GetReasonStalledListRequest, Wcf.WcfListService.GetReasonStalledListResponse>(
		(request) =>
		{
		request.ReasonStalledIds = reasonStalledIds;
		},
		(service, request) =>
		{
		return service.GetReasonStalledList(request);
		}).Response);
		}

		/// <summary>
		/// Resource entities have only this single-id lookup in this part of the class. There is no
		/// list or all-items variant here.
		/// </summary>
		public ResourceEntity GetResourceEntity(int resourceEntityId)
		{
		return ZenreTix.Services85.Converters.ResourceEntityConverter.FromServices85(
		Execute<Wcf.WcfListService.GetResourceEntityRequest, Wcf.WcfListService.GetResourceEntityResponse>(
		(request) =>
		{
		request.ResourceEntityId = resourceEntityId;
		},
		(service, request) =>
		{
		return service.GetResourceEntity(request);
		}).Response);
		}

		/// <summary>
		/// Shares SaleStageEntityConverter with GetAllSaleStages. The single and list results
		/// therefore come from the same mapping.
		/// </summary>
		public SaleStageEntity GetSaleStageEntity(int saleStageEntityId)
		{
		return ZenreTix.Services85.Converters.SaleStageEntityConverter.FromServices85(
		Execute<Wcf.WcfListService.GetSaleStageEntityRequest, Wcf.WcfListService.GetSaleStageEntityResponse>(
		(request) =>
		{
		request.SaleStageEntityId = saleStageEntityId;
		},
		(service, request) =>
		{
		return service.GetSaleStageEntity(request);
		}).Response);
		}

		/// <summary>
		/// Plain sale type lookup, converted by SaleTypeConverter, as opposed to the entity form
		/// below.
		/// </summary>
		public SaleType GetSaleType(int saleTypeId)
		{
		return ZenreTix.Services85.Converters.SaleTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetSaleTypeRequest, Wcf.WcfListService.GetSaleTypeResponse>(
		(request) =>
		{
		request.SaleTypeId = saleTypeId;
		},
		(service, request) =>
		{
		return service.GetSaleType(request);
		}).Response);
		}

		/// <summary>
		/// The entity form uses its own request, operation and SaleTypeEntityConverter.
		/// </summary>
		public SaleTypeEntity GetSaleTypeEntity(int saleTypeEntityId)
		{
		return ZenreTix.Services85.Converters.SaleTypeEntityConverter.FromServices85(
		Execute<Wcf.WcfListService.GetSaleTypeEntityRequest, Wcf.WcfListService.GetSaleTypeEntityResponse>(
		(request) =>
		{
		request.SaleTypeEntityId = saleTypeEntityId;
		},
		(service, request) =>
		{
		return service.GetSaleTypeEntity(request);
		}).Response);
		}

		/// <summary>
		/// Argument-free fetch of all sale types through SaleTypeConverter.
		/// </summary>
		public SaleType[] GetAllSaleType()
		{
		return ZenreTix.Services85.Converters.SaleTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetAllSaleTypeRequest, Wcf.WcfListService.GetAllSaleTypeResponse>(
		(request) =>
		{
		},
		(service, request) =>
		{
		return service.GetAllSaleType(request);
		}).Response);
		}		
		/// <summary>
		/// The sale type ids array is assigned to the request as given, so duplicates or a null
		/// array are passed through to the service.
		/// </summary>
		public SaleType[] GetSaleTypeList(int[] saleTypeIds)
		{
		return ZenreTix.Services85.Converters.SaleTypeConverter.FromServices85(
		Execute<Wcf.WcfListService.GetSaleTypeListRequest, Wcf.WcfListService.GetSaleTypeListResponse>(
		(request) =>
		{
		request.SaleTypeIds = saleTypeIds;
		},
		(service, request) =>
		{
		return service.GetSaleTypeList(request);
		}).Response);
		}

		#endregion
    }
}
