/*
 * Exposes the list-service calls to callers through IListAgent by forwarding each one over a WCF
 * service contract and turning the reply into local types. Each method hands the base class's
 * Execute two anonymous delegates: the first copies the method's arguments onto the request
 * object, and the second sends that request to the matching operation on
 * ZenreTix.Services87.Wcf.IWcfListService. Except for DeleteProjectStatus, the Response of the
 * result is passed to a FromServices87 converter for that entity. The methods share no state of
 * their own, so they need no call order.
 */
using ZenreTix.Services87.Wcf.WcfListService;
using ZenreTix.Services87.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    public partial class ListAgentWcfProxy : SoWcfClient<ZenreTix.Services87.Wcf.IWcfListService>, IListAgent
    {

        #region Manual

        /// <summary>
        /// Fetches one position by id. The first delegate writes positionId into the request, and
        /// the second sends it through service.GetPosition. The converter then maps the single
        /// reply into a Position.
        /// </summary>
        public Position GetPosition(int positionId)
        {
            // Single-item and array methods both call a FromServices87 method on the same
            // converter class. C# picks the overload from the compile-time type of Response.
            return PositionConverter.FromServices87(Execute(delegate(GetPositionRequest request)
            {
                // The delegate captures the positionId parameter, so this value is what the
                // request carries when Execute runs it.
                request.PositionId = positionId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPositionRequest request)
            {
                return service.GetPosition(request);
            }).Response);
        }

        /// <summary>
        /// Fetches several positions in one round trip instead of calling GetPosition once per id.
        /// </summary>
        public Position[] GetPositionList(int[] positionIds)
        {
            return PositionConverter.FromServices87(Execute(delegate(GetPositionListRequest request)
            {
                // The array goes onto the request as it was given. Nothing here checks it for
                // null, emptiness or duplicate ids, so those cases are handled, or not, by the
                // service.
                request.PositionIds = positionIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPositionListRequest request)
            {
                return service.GetPositionList(request);
            }).Response);
        }

        /// <summary>
        /// Asks for every position. The fill delegate is empty, so this code sets no field on the
        /// request before it is sent.
        /// </summary>
        public Position[] GetPositions()
        {
            return PositionConverter.FromServices87(Execute(delegate(GetPositionsRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPositionsRequest request)
            {
                return service.GetPositions(request);
            }).Response);
        }


        /// <summary>
        /// Follows the same single-id pattern as GetPosition, but uses the priority request,
        /// operation and converter.
        /// </summary>
        public Priority GetPriority(int priorityId)
        {
            return PriorityConverter.FromServices87(Execute(delegate(GetPriorityRequest request)
            {
                request.PriorityId = priorityId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPriorityRequest request)
            {
                return service.GetPriority(request);
            }).Response);
        }

        /// <summary>
        /// Batch lookup of priorities. Like GetPositionList, it passes priorityIds to the service
        /// unchecked.
        /// </summary>
        public Priority[] GetPriorityList(int[] priorityIds)
        {
            return PriorityConverter.FromServices87(Execute(delegate(GetPriorityListRequest request)
            {
                request.PriorityIds = priorityIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPriorityListRequest request)
            {
                return service.GetPriorityList(request);
            }).Response);
        }

        /// <summary>
        /// The empty fill delegate means GetPrioritiesRequest goes out with no field set by this
        /// code.
        /// </summary>
        public Priority[] GetPriorities()
        {
            return PriorityConverter.FromServices87(Execute(delegate(GetPrioritiesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetPrioritiesRequest request)
            {
                return service.GetPriorities(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one product category through the id-based request and converts it with
        /// ProductCategoryConverter.
        /// </summary>
        public ProductCategory GetProductCategory(int productCategoryId)
        {
            return ProductCategoryConverter.FromServices87(Execute(delegate(GetProductCategoryRequest request)
            {
                request.ProductCategoryId = productCategoryId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductCategoryRequest request)
            {
                return service.GetProductCategory(request);
            }).Response);
        }

        /// <summary>
        /// Asks for all product categories with an empty request; the converter gets the
        /// array-typed Response.
        /// </summary>
        public ProductCategory[] GetProductCategories()
        {
            return ProductCategoryConverter.FromServices87(Execute(delegate(GetProductCategoriesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductCategoriesRequest request)
            {
                return service.GetProductCategories(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one product family; productFamilyId is captured by the fill delegate and written
        /// to the request.
        /// </summary>
        public ProductFamily GetProductFamily(int productFamilyId)
        {
            return ProductFamilyConverter.FromServices87(Execute(delegate(GetProductFamilyRequest request)
            {
                request.ProductFamilyId = productFamilyId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductFamilyRequest request)
            {
                return service.GetProductFamily(request);
            }).Response);
        }

        /// <summary>
        /// Asks for all product families without setting any request field in this code.
        /// </summary>
        public ProductFamily[] GetProductFamilies()
        {
            return ProductFamilyConverter.FromServices87(Execute(delegate(GetProductFamiliesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductFamiliesRequest request)
            {
                return service.GetProductFamilies(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one product type by id and maps it with ProductTypeConverter.
        /// </summary>
        public ProductType GetProductType(int productTypeId)
        {
            return ProductTypeConverter.FromServices87(Execute(delegate(GetProductTypeRequest request)
            {
                request.ProductTypeId = productTypeId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductTypeRequest request)
            {
                return service.GetProductType(request);
            }).Response);
        }

        /// <summary>
        /// Returns all product types; the request carries no field set by this code.
        /// </summary>
        public ProductType[] GetProductTypes()
        {
            return ProductTypeConverter.FromServices87(Execute(delegate(GetProductTypesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProductTypesRequest request)
            {
                return service.GetProductTypes(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one project status by id, following the same two-delegate pattern as the other
        /// single-item methods.
        /// </summary>
        public ProjectStatus GetProjectStatus(int projectStatusId)
        {
            return ProjectStatusConverter.FromServices87(Execute(delegate(GetProjectStatusRequest request)
            {
                request.ProjectStatusId = projectStatusId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectStatusRequest request)
            {
                return service.GetProjectStatus(request);
            }).Response);
        }

        /// <summary>
        /// Deletes a project status by id. It follows the same request pattern as the lookups but
        /// returns nothing to the caller.
        /// </summary>
        public void DeleteProjectStatus(int projectStatusId)
        {
            // The value returned by Execute is discarded and no Response is read or converted,
            // which matches the void return type.
            Execute(delegate(DeleteProjectStatusRequest request)
            {
                request.ProjectStatusId = projectStatusId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, DeleteProjectStatusRequest request)
            {
                // The service delegate must still return the call's result, because Execute takes
                // this delegate in the same shape it takes for the lookup methods.
                return service.DeleteProjectStatus(request);
            });
        }

        /// <summary>
        /// Batch lookup of project statuses; projectStatusIds is sent unchanged.
        /// </summary>
        public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds)
        {
            return ProjectStatusConverter.FromServices87(Execute(delegate(GetProjectStatusListRequest request)
            {
                request.ProjectStatusIds = projectStatusIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectStatusListRequest request)
            {
                return service.GetProjectStatusList(request);
            }).Response);
        }

        /// <summary>
        /// Asks for every project status with an empty request.
        /// </summary>
        public ProjectStatus[] GetProjectStatuses()
        {
            return ProjectStatusConverter.FromServices87(Execute(delegate(GetProjectStatusesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectStatusesRequest request)
            {
                return service.GetProjectStatuses(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one project type by id and maps it with ProjectTypeConverter.
        /// </summary>
        public ProjectType GetProjectType(int projectTypeId)
        {
            return ProjectTypeConverter.FromServices87(Execute(delegate(GetProjectTypeRequest request)
            {
                request.ProjectTypeId = projectTypeId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectTypeRequest request)
            {
                return service.GetProjectType(request);
            }).Response);
        }

        /// <summary>
        /// Returns a ProjectTypeEntity rather than a ProjectType. It uses its own request,
        /// operation and converter, so a change to one of these two methods does not carry over to
        /// the other.
        /// </summary>
        public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId)
        {
            return ProjectTypeEntityConverter.FromServices87(Execute(delegate(GetProjectTypeEntityRequest request)
            {
                request.ProjectTypeEntityId = projectTypeEntityId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectTypeEntityRequest request)
            {
                return service.GetProjectTypeEntity(request);
            }).Response);
        }

        /// <summary>
        /// Batch lookup of project types; the id array goes to the service as given.
        /// </summary>
        public ProjectType[] GetProjectTypeList(int[] projectTypeIds)
        {
            return ProjectTypeConverter.FromServices87(Execute(delegate(GetProjectTypeListRequest request)
            {
                request.ProjectTypeIds = projectTypeIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectTypeListRequest request)
            {
                return service.GetProjectTypeList(request);
            }).Response);
        }

        /// <summary>
        /// Asks for all project types with no request field set by this code.
        /// </summary>
        public ProjectType[] GetProjectTypes()
        {
            return ProjectTypeConverter.FromServices87(Execute(delegate(GetProjectTypesRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetProjectTypesRequest request)
            {
                return service.GetProjectTypes(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one rating by id and maps it with RatingConverter.
        /// </summary>
        public Rating GetRating(int ratingId)
        {
            return RatingConverter.FromServices87(Execute(delegate(GetRatingRequest request)
            {
                request.RatingId = ratingId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetRatingRequest request)
            {
                return service.GetRating(request);
            }).Response);
        }

        /// <summary>
        /// Batch lookup of ratings; ratingIds is passed through without checks.
        /// </summary>
        public Rating[] GetRatingList(int[] ratingIds)
        {
            return RatingConverter.FromServices87(Execute(delegate(GetRatingListRequest request)
            {
                request.RatingIds = ratingIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetRatingListRequest request)
            {
                return service.GetRatingList(request);
            }).Response);
        }

        /// <summary>
        /// Asks for every rating using an empty request.
        /// </summary>
        public Rating[] GetRatings()
        {
            return RatingConverter.FromServices87(Execute(delegate(GetRatingsRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetRatingsRequest request)
            {
                return service.GetRatings(request);
            }).Response);
        }


        /// <summary>
        /// Returns sale stages as an array of SaleStageEntity. The only input is the includeDeleted
        /// flag, and there is no id filter.
        /// </summary>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted)
        {
            return SaleStageEntityConverter.FromServices87(Execute(delegate(GetAllSaleStagesRequest request)
            {
                // The caller's flag is copied straight onto the request. For example,
                // GetAllSaleStages(false) sends IncludeDeleted = false, and what that selects is
                // decided by the service.
                request.IncludeDeleted = includeDeleted;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetAllSaleStagesRequest request)
            {
                return service.GetAllSaleStages(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one reason by id and maps it with ReasonConverter.
        /// </summary>
        public Reason GetReason(int reasonId)
        {
            return ReasonConverter.FromServices87(Execute(delegate(GetReasonRequest request)
            {
                request.ReasonId = reasonId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetReasonRequest request)
            {
                return service.GetReason(request);
            }).Response);
        }

        /// <summary>
        /// Batch lookup of reasons; reasonIds is sent unchanged.
        /// </summary>
        public Reason[] GetReasonList(int[] reasonIds)
        {
            return ReasonConverter.FromServices87(Execute(delegate(GetReasonListRequest request)
            {
                request.ReasonIds = reasonIds;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetReasonListRequest request)
            {
                return service.GetReasonList(request);
            }).Response);
        }

        /// <summary>
        /// Asks for all reasons with an empty request.
        /// </summary>
        public Reason[] GetReasons()
        {
            return ReasonConverter.FromServices87(Execute(delegate(GetReasonsRequest request)
            {
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetReasonsRequest request)
            {
                return service.GetReasons(request);
            }).Response);
        }


        /// <summary>
        /// Fetches one ReasonSold by id. It has its own request type and converter, separate from
        /// the Reason methods above.
        /// </summary>
        public ReasonSold GetReasonSold(int reasonSoldId)
        {
            return ReasonSoldConverter.FromServices87(Execute(delegate(GetReasonSoldRequest request)
            {
                request.ReasonSoldId = reasonSoldId;
            },
            delegate(ZenreTix.Services87.Wcf.IWcfListService service, GetReasonSoldRequest request)
            {
                return service.GetReasonSold(request);
            }).Response);
        }
        #endregion

    }
}
