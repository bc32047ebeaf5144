/*
 * Implements the agent's position, priority, product, project, rating, sale stage and reason
 * lookups by forwarding each call to a remote list service. Every method hands Execute two
 * anonymous delegates. The first copies the method's arguments onto a request object of the
 * matching request type. The second passes that request to the service operation of the same name.
 * In the read methods, the Response on Execute's result goes to a per-entity converter's
 * FromServices86, which returns a single object or an array to match the method.
 */
using System;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using System.ServiceModel;
using ZenreTix.CRM.Services.Reflection;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
    {
        /// <summary>
        /// Builds a GetPositionRequest carrying the id; for example, GetPosition(7) sends
        /// PositionId 7 and converts the one position in the reply. Execute's type arguments are
        /// never written out. The compiler infers them from the parameter types on the two
        /// anonymous methods, so those types must agree with each other and with the service
        /// operation being called.
        /// </summary>
        public Position GetPosition(Int32 positionId)
        {
            return PositionConverter.FromServices86(Execute(delegate(WcfListService.GetPositionRequest request)
            {
                // The anonymous method captures positionId from the enclosing method, so the
                // argument passed to GetPosition is what ends up on the request.
                request.PositionId = positionId;
            }, delegate (IWcfListService service, WcfListService.GetPositionRequest request)
            {
                // Returns the service's reply so Execute has a typed result; its Response property
                // is what the converter reads.
                return service.GetPosition(request);
            }).Response);
        }

        /// <summary>
        /// Assigns the caller's array itself to PositionIds. No null, empty or duplicate check
        /// happens here, so the service's handling of those cases decides what comes back.
        /// </summary>
        public Position[] GetPositionList(Int32[] positionIds)
        {
            // This uses the array overload of PositionConverter.FromServices86, chosen by the
            // array type of the Response, so the method returns Position[] rather than a single
            // Position.
            return PositionConverter.FromServices86(Execute(delegate(WcfListService.GetPositionListRequest request)
            {
                request.PositionIds = positionIds;
            }, delegate (IWcfListService service, WcfListService.GetPositionListRequest request)
            {
                return service.GetPositionList(request);
            }).Response);
        }

        /// <summary>
        /// Fetches every position. The fill delegate is empty because this request carries no
        /// arguments, but its typed parameter still fixes which request type Execute works with.
        /// </summary>
        public Position[] GetPositions()
        {
            return PositionConverter.FromServices86(Execute(delegate (WcfListService.GetPositionsRequest request)
            {
            }, delegate (IWcfListService service, WcfListService.GetPositionsRequest request)
            {
                return service.GetPositions(request);
            }).Response);
        }

        /// <summary>
        /// Same shape as GetPosition, with the priority id placed on GetPriorityRequest and the
        /// reply converted by PriorityConverter.
        /// </summary>
        public Priority GetPriority(Int32 priorityId)
        {
            return PriorityConverter.FromServices86(Execute(delegate(WcfListService.GetPriorityRequest request)
            {
                request.PriorityId = priorityId;
            }, delegate (IWcfListService service, WcfListService.GetPriorityRequest request)
            {
                return service.GetPriority(request);
            }).Response);
        }

        /// <summary>
        /// Passes the caller's id array straight through as PriorityIds, with no checks or
        /// reshaping here, and converts the reply with the array overload of PriorityConverter.
        /// </summary>
        public Priority[] GetPriorityList(Int32[] priorityIds)
        {
            return PriorityConverter.FromServices86(Execute(delegate(WcfListService.GetPriorityListRequest request)
            {
                request.PriorityIds = priorityIds;
            }, delegate (IWcfListService service, WcfListService.GetPriorityListRequest request)
            {
                return service.GetPriorityList(request);
            }).Response);
        }

        /// <summary>
        /// Returns all priorities. The empty delegate sets nothing, so the request goes out with
        /// whatever values it holds when Execute hands it over.
        /// </summary>
        public Priority[] GetPriorities()
        {
            return PriorityConverter.FromServices86(Execute(delegate (WcfListService.GetPrioritiesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetPrioritiesRequest request) 
            {
                return service.GetPriorities(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one product category by id and converts it with ProductCategoryConverter.
        /// </summary>
        public ProductCategory GetProductCategory(Int32 productCategoryId)
        {
            return ProductCategoryConverter.FromServices86(Execute(delegate(WcfListService.GetProductCategoryRequest request)
            {
                request.ProductCategoryId = productCategoryId;
            }, delegate (IWcfListService service, WcfListService.GetProductCategoryRequest request)
            {
                return service.GetProductCategory(request);
            }).Response);
        }

        /// <summary>
        /// Returns every product category in a single call, with no arguments on the request.
        /// </summary>
        public ProductCategory[] GetProductCategories()
        {
            return ProductCategoryConverter.FromServices86(Execute(delegate (WcfListService.GetProductCategoriesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetProductCategoriesRequest request) 
            {
                return service.GetProductCategories(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one product family by id and converts it with ProductFamilyConverter.
        /// </summary>
        public ProductFamily GetProductFamily(Int32 productFamilyId)
        {
            return ProductFamilyConverter.FromServices86(Execute(delegate(WcfListService.GetProductFamilyRequest request)
            {
                request.ProductFamilyId = productFamilyId;
            }, delegate (IWcfListService service, WcfListService.GetProductFamilyRequest request)
            {
                return service.GetProductFamily(request);
            }).Response);
        }

        /// <summary>
        /// Returns every product family. As with the other parameterless lookups, only the typed
        /// empty delegate is needed on the request side.
        /// </summary>
        public ProductFamily[] GetProductFamilies()
        {
            return ProductFamilyConverter.FromServices86(Execute(delegate (WcfListService.GetProductFamiliesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetProductFamiliesRequest request) 
            {
                return service.GetProductFamilies(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one product type by id and converts it with ProductTypeConverter.
        /// </summary>
        public ProductType GetProductType(Int32 productTypeId)
        {
            return ProductTypeConverter.FromServices86(Execute(delegate(WcfListService.GetProductTypeRequest request)
            {
                request.ProductTypeId = productTypeId;
            }, delegate (IWcfListService service, WcfListService.GetProductTypeRequest request)
            {
                return service.GetProductType(request);
            }).Response);
        }

        /// <summary>
        /// Returns every product type through the array overload of ProductTypeConverter.
        /// </summary>
        public ProductType[] GetProductTypes()
        {
            return ProductTypeConverter.FromServices86(Execute(delegate (WcfListService.GetProductTypesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetProductTypesRequest request) 
            {
                return service.GetProductTypes(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one project status by id and converts it with ProjectStatusConverter.
        /// </summary>
        public ProjectStatus GetProjectStatus(Int32 projectStatusId)
        {
            return ProjectStatusConverter.FromServices86(Execute(delegate(WcfListService.GetProjectStatusRequest request)
            {
                request.ProjectStatusId = projectStatusId;
            }, delegate (IWcfListService service, WcfListService.GetProjectStatusRequest request)
            {
                return service.GetProjectStatus(request);
            }).Response);
        }

        /// <summary>
        /// The only operation in this class that is not a lookup. The service's reply is still
        /// returned from the call delegate so Execute has a result type, but it is discarded and
        /// nothing is converted. DeleteProjectStatus returns once Execute returns.
        /// </summary>
        public void DeleteProjectStatus(Int32 projectStatusId)
        {
            Execute(delegate(WcfListService.DeleteProjectStatusRequest request)
            {
                request.ProjectStatusId = projectStatusId;
            }, delegate (IWcfListService service, WcfListService.DeleteProjectStatusRequest request)
            {
                return service.DeleteProjectStatus(request);
            });
        }

        /// <summary>
        /// Sends the caller's project status ids unchanged as ProjectStatusIds and converts the
        /// reply with the array overload of ProjectStatusConverter.
        /// </summary>
        public ProjectStatus[] GetProjectStatusList(Int32[] projectStatusIds)
        {
            return ProjectStatusConverter.FromServices86(Execute(delegate(WcfListService.GetProjectStatusListRequest request)
            {
                request.ProjectStatusIds = projectStatusIds;
            }, delegate (IWcfListService service, WcfListService.GetProjectStatusListRequest request)
            {
                return service.GetProjectStatusList(request);
            }).Response);
        }

        /// <summary>
        /// Returns every project status, with no arguments on the request.
        /// </summary>
        public ProjectStatus[] GetProjectStatuses()
        {
            return ProjectStatusConverter.FromServices86(Execute(delegate (WcfListService.GetProjectStatusesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetProjectStatusesRequest request) 
            {
                return service.GetProjectStatuses(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one project type by id and converts it with ProjectTypeConverter.
        /// </summary>
        public ProjectType GetProjectType(Int32 projectTypeId)
        {
            return ProjectTypeConverter.FromServices86(Execute(delegate(WcfListService.GetProjectTypeRequest request)
            {
                request.ProjectTypeId = projectTypeId;
            }, delegate (IWcfListService service, WcfListService.GetProjectTypeRequest request)
            {
                return service.GetProjectType(request);
            }).Response);
        }

        /// <summary>
        /// Uses a separate request, operation and converter (ProjectTypeEntityConverter) from
        /// GetProjectType, so the id here is a ProjectTypeEntityId and the result is a
        /// ProjectTypeEntity rather than a ProjectType.
        /// </summary>
        public ProjectTypeEntity GetProjectTypeEntity(Int32 projectTypeEntityId)
        {
            return ProjectTypeEntityConverter.FromServices86(Execute(delegate (WcfListService.GetProjectTypeEntityRequest request)
            {
                request.ProjectTypeEntityId = projectTypeEntityId;
            }, delegate (IWcfListService service, WcfListService.GetProjectTypeEntityRequest request) 
            {
                return service.GetProjectTypeEntity(request);
            }).Response);
        }

        /// <summary>
        /// Sends the caller's project type ids unchanged as ProjectTypeIds and converts the reply
        /// with the array overload of ProjectTypeConverter.
        /// </summary>
        public ProjectType[] GetProjectTypeList(Int32[] projectTypeIds)
        {
            return ProjectTypeConverter.FromServices86(Execute(delegate(WcfListService.GetProjectTypeListRequest request)
            {
                request.ProjectTypeIds = projectTypeIds;
            }, delegate (IWcfListService service, WcfListService.GetProjectTypeListRequest request)
            {
                return service.GetProjectTypeList(request);
            }).Response);
        }

        /// <summary>
        /// Returns every project type, with no arguments on the request.
        /// </summary>
        public ProjectType[] GetProjectTypes()
        {
            return ProjectTypeConverter.FromServices86(Execute(delegate (WcfListService.GetProjectTypesRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetProjectTypesRequest request) 
            {
                return service.GetProjectTypes(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one rating by id and converts it with RatingConverter.
        /// </summary>
        public Rating GetRating(Int32 ratingId)
        {
            return RatingConverter.FromServices86(Execute(delegate(WcfListService.GetRatingRequest request)
            {
                request.RatingId = ratingId;
            }, delegate (IWcfListService service, WcfListService.GetRatingRequest request)
            {
                return service.GetRating(request);
            }).Response);
        }

        /// <summary>
        /// Sends the caller's rating ids unchanged as RatingIds and converts the reply with the
        /// array overload of RatingConverter.
        /// </summary>
        public Rating[] GetRatingList(Int32[] ratingIds)
        {
            return RatingConverter.FromServices86(Execute(delegate(WcfListService.GetRatingListRequest request)
            {
                request.RatingIds = ratingIds;
            }, delegate (IWcfListService service, WcfListService.GetRatingListRequest request)
            {
                return service.GetRatingList(request);
            }).Response);
        }

        /// <summary>
        /// Returns every rating, with no arguments on the request.
        /// </summary>
        public Rating[] GetRatings()
        {
            return RatingConverter.FromServices86(Execute(delegate (WcfListService.GetRatingsRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetRatingsRequest request) 
            {
                return service.GetRatings(request);
            }).Response);
        }

        /// <summary>
        /// The only lookup here whose argument is a flag rather than an id. GetAllSaleStages(true)
        /// sets IncludeDeleted to true on the request, and GetAllSaleStages(false) sends false. The
        /// reply goes through the array overload of SaleStageEntityConverter.
        /// </summary>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            return SaleStageEntityConverter.FromServices86(Execute(delegate(WcfListService.GetAllSaleStagesRequest request)
            {
                request.IncludeDeleted = includeDeleted;
            }, delegate (IWcfListService service, WcfListService.GetAllSaleStagesRequest request)
            {
                return service.GetAllSaleStages(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one reason by id and converts it with ReasonConverter.
        /// </summary>
        public Reason GetReason(Int32 reasonId)
        {
            return ReasonConverter.FromServices86(Execute(delegate(WcfListService.GetReasonRequest request)
            {
                request.ReasonId = reasonId;
            }, delegate (IWcfListService service, WcfListService.GetReasonRequest request)
            {
                return service.GetReason(request);
            }).Response);
        }

        /// <summary>
        /// Sends the caller's reason ids unchanged as ReasonIds and converts the reply with the
        /// array overload of ReasonConverter.
        /// </summary>
        public Reason[] GetReasonList(Int32[] reasonIds)
        {
            return ReasonConverter.FromServices86(Execute(delegate(WcfListService.GetReasonListRequest request)
            {
                request.ReasonIds = reasonIds;
            }, delegate (IWcfListService service, WcfListService.GetReasonListRequest request)
            {
                return service.GetReasonList(request);
            }).Response);
        }

        /// <summary>
        /// Returns every reason, with no arguments on the request.
        /// </summary>
        public Reason[] GetReasons()
        {
            return ReasonConverter.FromServices86(Execute(delegate (WcfListService.GetReasonsRequest request)
            {
            },
            delegate (IWcfListService service, WcfListService.GetReasonsRequest request) 
            {
                return service.GetReasons(request);
            }).Response);
        }

        /// <summary>
        /// Looks up one sold reason by its ReasonSoldId. This goes through its own request type,
        /// operation and ReasonSoldConverter, separate from the plain reason lookups above.
        /// </summary>
        public ReasonSold GetReasonSold(Int32 reasonSoldId)
        {
            return ReasonSoldConverter.FromServices86(Execute(delegate(WcfListService.GetReasonSoldRequest request)
            {
                request.ReasonSoldId = reasonSoldId;
            }, delegate (IWcfListService service, WcfListService.GetReasonSoldRequest request)
            {
                return service.GetReasonSold(request);
            }).Response);
        }
    }
}
