/*
 * Exposes list lookups for product families and types, project statuses and types, quick replies,
 * ratings, sale stages and several reason lists by forwarding each call to a WCF list service.
 * Every method follows the same path. It calls the inherited Execute with a request type and a
 * response type, and passes two lambdas: one copies the method's arguments onto the request, the
 * other invokes the matching operation on the service contract. It then maps the returned payload
 * to the client model through an entity-specific converter. The methods keep no state of their
 * own, so they can be called in any order.
 */
namespace ZenreTix.CRM.Services.WcfProxy.Services88 {
    using ZenreTix.CRM.Services.Reflection;
    using ZenreTix.CRM.Services.WcfProxy;
    using SO = ZenreTix.Services88.Wcf.WcfListService; // Servicecontracts (WCF message DataObjects)
    using SD = ZenreTix.Services88.Wcf; // ServiceDefinitions (WCF proxies)
    using ZenreTix.Services88.Converters;

    /// <summary>Service for listing fields in the CRM database</summary>
    public partial class ListAgentWcfProxy : SoWcfClient<SD.IWcfListService>, IListAgent {
        /// <summary>Returns the product family with the specified id</summary>
        public ProductFamily GetProductFamily(int productFamilyId) {
            // The setter lambda stores the id on the request, and the invoker lambda sends that
            // request to the service's GetProductFamily operation.
            var response = this.Execute<SO.GetProductFamilyRequest, SO.GetProductFamilyResponse>(
                request => request.ProductFamilyId = productFamilyId,
                (service, request) => service.GetProductFamily(request)
            );

            // The payload sits in response.Response, and ProductFamilyConverter.FromServices88
            // turns it into the client-side ProductFamily.
            return ProductFamilyConverter.FromServices88(response.Response);
        }

        /// <summary>Returns all product families</summary>
        public ProductFamily[] GetProductFamilies() {
            // The request has no fields to fill, so the setter lambda is empty and the request
            // goes to the service with nothing set on it.
            var response = this.Execute<SO.GetProductFamiliesRequest, SO.GetProductFamiliesResponse>(
                request => {},
                (service, request) => service.GetProductFamilies(request)
            );

            // The same converter class handles the whole payload of product families, producing an
            // array instead of a single object.
            return ProductFamilyConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the product type with the specified id</summary>
        public ProductType GetProductType(int productTypeId) {
            // Same single-id pattern as the product family lookup, keyed on ProductTypeId.
            var response = this.Execute<SO.GetProductTypeRequest, SO.GetProductTypeResponse>(
                request => request.ProductTypeId = productTypeId,
                (service, request) => service.GetProductType(request)
            );

            // Maps the service product type into the client ProductType.
            return ProductTypeConverter.FromServices88(response.Response);
        }

        /// <summary>Returns all product types</summary>
        public ProductType[] GetProductTypes() {
            // Parameterless request, so the service alone decides which product types make up the
            // full list.
            var response = this.Execute<SO.GetProductTypesRequest, SO.GetProductTypesResponse>(
                request => {},
                (service, request) => service.GetProductTypes(request)
            );

            // Converts the returned payload into a ProductType array.
            return ProductTypeConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the ProjectStatus with the specified id</summary>
        public ProjectStatus GetProjectStatus(int projectStatusId) {
            // Sends the id through ProjectStatusId, and the reply is read from response.Response
            // below.
            var response = this.Execute<SO.GetProjectStatusRequest, SO.GetProjectStatusResponse>(
                request => request.ProjectStatusId = projectStatusId,
                (service, request) => service.GetProjectStatus(request)
            );

            // ProjectStatusConverter serves the single-id, id-list and full-list project status
            // methods alike.
            return ProjectStatusConverter.FromServices88(response.Response);
        }

        /// <summary>Deletes the project status with the given id.</summary>
        public void DeleteProjectStatus(int projectStatusId) {
            // Deletion gives the caller no value, so no converter is applied after this call.
            var response = this.Execute<SO.DeleteProjectStatusRequest, SO.DeleteProjectStatusResponse>(
                request => request.ProjectStatusId = projectStatusId,
                (service, request) => service.DeleteProjectStatus(request)
            );
        }

        /// <summary>Returns the ProjectStatus with the specified ids</summary>
        public ProjectStatus[] GetProjectStatusList(int[] projectStatusIds) {
            // The id array is passed as given. For example, {2, 5} asks the service for statuses 2
            // and 5. A null or empty array is forwarded unchanged, and the service determines what
            // comes back.
            var response = this.Execute<SO.GetProjectStatusListRequest, SO.GetProjectStatusListResponse>(
                request => request.ProjectStatusIds = projectStatusIds,
                (service, request) => service.GetProjectStatusList(request)
            );

            // Converts the returned statuses into a ProjectStatus array.
            return ProjectStatusConverter.FromServices88(response.Response);
        }

        /// <summary>Returns all ProjectStatuses</summary>
        public ProjectStatus[] GetProjectStatuses() {
            // No filter is set, so this asks for every project status the service lists.
            var response = this.Execute<SO.GetProjectStatusesRequest, SO.GetProjectStatusesResponse>(
                request => {},
                (service, request) => service.GetProjectStatuses(request)
            );

            // Same converter as the single and id-list project status lookups.
            return ProjectStatusConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the ProjectType with the specified id</summary>
        public ProjectType GetProjectType(int projectTypeId) {
            // Copies the id into ProjectTypeId before the service's GetProjectType operation runs.
            var response = this.Execute<SO.GetProjectTypeRequest, SO.GetProjectTypeResponse>(
                request => request.ProjectTypeId = projectTypeId,
                (service, request) => service.GetProjectType(request)
            );

            // Maps the payload to the client ProjectType.
            return ProjectTypeConverter.FromServices88(response.Response);
        }

        /// <summary>
        ///     Returns the ProjectTypeEntity with the specified id.
        /// </summary>
        public ProjectTypeEntity GetProjectTypeEntity(int projectTypeEntityId) {
            // Uses the ProjectTypeEntity contract rather than ProjectType, with its own request,
            // response and converter types.
            var response = this.Execute<SO.GetProjectTypeEntityRequest, SO.GetProjectTypeEntityResponse>(
                request => request.ProjectTypeEntityId = projectTypeEntityId,
                (service, request) => service.GetProjectTypeEntity(request)
            );

            // ProjectTypeEntityConverter maps this payload, separately from the
            // ProjectTypeConverter used by the other project type methods.
            return ProjectTypeEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the ProjectType with the specified ids</summary>
        public ProjectType[] GetProjectTypeList(int[] projectTypeIds) {
            // Forwards the id array unchanged, as in the other list-by-ids methods, for example
            // {1, 4} for project types 1 and 4.
            var response = this.Execute<SO.GetProjectTypeListRequest, SO.GetProjectTypeListResponse>(
                request => request.ProjectTypeIds = projectTypeIds,
                (service, request) => service.GetProjectTypeList(request)
            );

            // One converter call maps the whole returned set into a ProjectType array.
            return ProjectTypeConverter.FromServices88(response.Response);
        }

        /// <summary>Returns all ProjectTypes</summary>
        public ProjectType[] GetProjectTypes() {
            // The setter is empty because the request carries no criteria.
            var response = this.Execute<SO.GetProjectTypesRequest, SO.GetProjectTypesResponse>(
                request => {},
                (service, request) => service.GetProjectTypes(request)
            );

            // Converts all returned project types with the same converter as the id-based lookups.
            return ProjectTypeConverter.FromServices88(response.Response);
        }

        /// <summary>Save new and modified QuickReplies</summary>
        public void SaveQuickReplies(QuickReply[] quickReplies) {
            // Saving converts in the opposite direction. QuickReplyConverter.ToServices88 turns
            // the client objects into service objects inside the setter lambda, so the conversion
            // runs as part of filling the request. Nothing is returned to the caller.
            var response = this.Execute<SO.SaveQuickRepliesRequest, SO.SaveQuickRepliesResponse>(
                request => request.QuickReplies = QuickReplyConverter.ToServices88(quickReplies),
                (service, request) => service.SaveQuickReplies(request)
            );
        }

        /// <summary>Returns the &lt;cinternal&gt;ListQuickReply&lt;/cinternal&gt; objects.</summary>
        public QuickReply[] GetQuickReplies() {
            // Asks for all quick replies, with no criteria set on the request.
            var response = this.Execute<SO.GetQuickRepliesRequest, SO.GetQuickRepliesResponse>(
                request => {},
                (service, request) => service.GetQuickReplies(request)
            );

            // FromServices88 maps the payload back to client QuickReply objects, the reverse of
            // the conversion used when saving.
            return QuickReplyConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the Rating with the specified id</summary>
        public Rating GetRating(int ratingId) {
            // Single-id lookup keyed on RatingId.
            var response = this.Execute<SO.GetRatingRequest, SO.GetRatingResponse>(
                request => request.RatingId = ratingId,
                (service, request) => service.GetRating(request)
            );

            // Maps the payload to one client Rating.
            return RatingConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the &lt;cinternal&gt;ListRating&lt;/cinternal&gt; objects with the specified ids.</summary>
        public Rating[] GetRatingList(int[] ratingIds) {
            // For example, ratingIds {3, 7} is placed in RatingIds and sent to the service's
            // GetRatingList operation.
            var response = this.Execute<SO.GetRatingListRequest, SO.GetRatingListResponse>(
                request => request.RatingIds = ratingIds,
                (service, request) => service.GetRatingList(request)
            );

            // The same RatingConverter handles single and array results.
            return RatingConverter.FromServices88(response.Response);
        }

        /// <summary>Gets all &lt;cinternal&gt;ListRating&lt;/cinternal&gt; objects.</summary>
        public Rating[] GetRatings() {
            // No criteria, so the whole rating list is requested.
            var response = this.Execute<SO.GetRatingsRequest, SO.GetRatingsResponse>(
                request => {},
                (service, request) => service.GetRatings(request)
            );

            // Converts every returned rating into the client array.
            return RatingConverter.FromServices88(response.Response);
        }

        /// <summary>
        ///     Get list of all &lt;cinternal&gt;SaleStageEntity&lt;/cinternal&gt;, optionally including
        ///     deleted sale stages
        /// </summary>
        public SaleStageEntity[] GetAllSaleStages(bool includeDeleted) {
            // The includeDeleted flag is copied straight into the request. True asks the service
            // to include sale stages marked deleted as well, and false leaves them out.
            var response = this.Execute<SO.GetAllSaleStagesRequest, SO.GetAllSaleStagesResponse>(
                request => request.IncludeDeleted = includeDeleted,
                (service, request) => service.GetAllSaleStages(request)
            );

            // SaleStageEntityConverter maps the results into SaleStageEntity objects.
            return SaleStageEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the Reason with the specified id</summary>
        public Reason GetReason(int reasonId) {
            // Single-id lookup keyed on ReasonId.
            var response = this.Execute<SO.GetReasonRequest, SO.GetReasonResponse>(
                request => request.ReasonId = reasonId,
                (service, request) => service.GetReason(request)
            );

            // ReasonConverter produces the client Reason here and in the two list methods below.
            return ReasonConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the &lt;cinternal&gt;ListReason&lt;/cinternal&gt; objects with the specified ids.</summary>
        public Reason[] GetReasonList(int[] reasonIds) {
            // The reason id array goes out unchanged, for example {8} for a one-element lookup.
            var response = this.Execute<SO.GetReasonListRequest, SO.GetReasonListResponse>(
                request => request.ReasonIds = reasonIds,
                (service, request) => service.GetReasonList(request)
            );

            // Converts the returned reasons into a Reason array.
            return ReasonConverter.FromServices88(response.Response);
        }

        /// <summary>Gets all ListReason objects.</summary>
        public Reason[] GetReasons() {
            // Parameterless request for the full reason list.
            var response = this.Execute<SO.GetReasonsRequest, SO.GetReasonsResponse>(
                request => {},
                (service, request) => service.GetReasons(request)
            );

            // Same converter as the id-based reason lookups.
            return ReasonConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the &lt;cinternal&gt;ListReasonSold&lt;/cinternal&gt; with the specified id.</summary>
        public ReasonSold GetReasonSold(int reasonSoldId) {
            // Sold reasons use their own contract, keyed on ReasonSoldId rather than ReasonId.
            var response = this.Execute<SO.GetReasonSoldRequest, SO.GetReasonSoldResponse>(
                request => request.ReasonSoldId = reasonSoldId,
                (service, request) => service.GetReasonSold(request)
            );

            // ReasonSoldConverter maps the payload to the client ReasonSold.
            return ReasonSoldConverter.FromServices88(response.Response);
        }

        /// <summary>Gets all &lt;cinternal&gt;ListReasonSold&lt;/cinternal&gt; objects.</summary>
        public ReasonSold[] GetAllReasonSold() {
            // Requests every sold reason, with no request fields set.
            var response = this.Execute<SO.GetAllReasonSoldRequest, SO.GetAllReasonSoldResponse>(
                request => {},
                (service, request) => service.GetAllReasonSold(request)
            );

            // Converts the full set into a ReasonSold array.
            return ReasonSoldConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the ListReasonSold objects with the specified ids.</summary>
        public ReasonSold[] GetReasonSoldList(int[] reasonSoldIds) {
            // Forwards the sold-reason ids unchanged into ReasonSoldIds.
            var response = this.Execute<SO.GetReasonSoldListRequest, SO.GetReasonSoldListResponse>(
                request => request.ReasonSoldIds = reasonSoldIds,
                (service, request) => service.GetReasonSoldList(request)
            );

            // Same ReasonSoldConverter as the single and full-list methods.
            return ReasonSoldConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the &lt;cinternal&gt;ListReasonStalled&lt;/cinternal&gt; with the specified id.</summary>
        public ReasonStalled GetReasonStalled(int reasonStalledId) {
            // Stalled reasons follow the same pattern, keyed on ReasonStalledId.
            var response = this.Execute<SO.GetReasonStalledRequest, SO.GetReasonStalledResponse>(
                request => request.ReasonStalledId = reasonStalledId,
                (service, request) => service.GetReasonStalled(request)
            );

            // ReasonStalledConverter maps the payload to the client ReasonStalled.
            return ReasonStalledConverter.FromServices88(response.Response);
        }

        /// <summary>Gets all &lt;cinternal&gt;ListReasonStalled&lt;/cinternal&gt; objects.</summary>
        public ReasonStalled[] GetAllReasonStalled() {
            // Requests every stalled reason, with no request fields set.
            var response = this.Execute<SO.GetAllReasonStalledRequest, SO.GetAllReasonStalledResponse>(
                request => {},
                (service, request) => service.GetAllReasonStalled(request)
            );

            // Converts the full set into a ReasonStalled array.
            return ReasonStalledConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the &lt;cinternal&gt;ListReasonStalled&lt;/cinternal&gt; with the specified ids.</summary>
        public ReasonStalled[] GetReasonStalledList(int[] reasonStalledIds) {
            // Forwards the stalled-reason ids unchanged into ReasonStalledIds.
            var response = this.Execute<SO.GetReasonStalledListRequest, SO.GetReasonStalledListResponse>(
                request => request.ReasonStalledIds = reasonStalledIds,
                (service, request) => service.GetReasonStalledList(request)
            );

            // Maps the returned stalled reasons with the same converter as the other
            // stalled-reason methods.
            return ReasonStalledConverter.FromServices88(response.Response);
        }
    }
}
