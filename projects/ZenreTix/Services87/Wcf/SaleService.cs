/*
 * Exposes sale operations as service calls. Each public method hands its request to the inherited
 * Execute with a lambda that calls one SaleAgent method, passing request fields in the agent's
 * parameter order. The agent's return value goes, unchanged, into the Response property of a fresh
 * response object. Methods whose agent call returns nothing build an empty response after the
 * call. No method here validates, converts or defaults a request field, so empty, null or
 * out-of-range input reaches the agent exactly as sent. The calls cover sale entities,
 * stakeholders, stage and due-date queries, sale lists and summaries.
 */
namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Web service class of IWcfSaleService: each operation runs on the versioned SaleAgent.
    /// </summary>
    public class SaleService : SoWcfService<ZenreTix.Services87.SaleAgent>, IWcfSaleService
    {
        public global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request)
        {
            // Reads nothing from the request. CreateDefaultSaleEntity,
            // CreateDefaultSaleStakeholder and CreateDefaultSaleSummary all build their result
            // from the agent alone.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse { Response = agent.CreateDefaultSaleEntity() });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleEntityRequest request)
        {
            // The caller gets what SaveSaleEntity returns rather than the SaleEntity it sent. Any
            // value the agent sets while saving therefore reaches the caller only through
            // Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleEntityResponse { Response = agent.SaveSaleEntity(request.SaleEntity) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleEntityRequest request)
        {
            // Returns an empty response, so the caller learns only that the delete returned, with
            // no count or status.
            return Execute(request, agent => { agent.DeleteSaleEntity(request.SaleEntityId); return new global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleEntityResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse { Response = agent.CreateDefaultSaleStakeholder() });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleStakeholderRequest request)
        {
            // Follows the same pattern as SaveSaleEntity: Response holds the agent's result, not
            // the request's SaleStakeholder.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.SaveSaleStakeholderResponse { Response = agent.SaveSaleStakeholder(request.SaleStakeholder) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request)
        {
            // Deletes one stakeholder by SaleStakeholderId; DeleteSaleStakeholders further down
            // takes a collection of ids instead.
            return Execute(request, agent => { agent.DeleteSaleStakeholder(request.SaleStakeholderId); return new global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholderResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse { Response = agent.CreateDefaultSaleSummary() });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleResponse GetSale(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleRequest request)
        {
            // Keyed by SaleId, while GetSaleEntity below is keyed by SaleEntityId and calls a
            // different agent method.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleResponse { Response = agent.GetSale(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleEntityResponse { Response = agent.GetSaleEntity(request.SaleEntityId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideResponse HasGuide(global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideRequest request)
        {
            // HasGuide and HasGuideActivities both take only SaleId, but they are separate agent
            // calls with separate results.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideResponse { Response = agent.HasGuide(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextDueDateRequest request)
        {
            // Reads the next due date for one sale; BatchUpdateNextDueDate below takes no sale id
            // and no arguments at all.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextDueDateResponse { Response = agent.GetNextDueDate(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(global::ZenreTix.Services87.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request)
        {
            // Takes nothing from the request and returns an empty response, so the scope of the
            // batch update is decided entirely by the agent.
            return Execute(request, agent => { agent.BatchUpdateNextDueDate(); return new global::ZenreTix.Services87.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextSaleStageRequest request)
        {
            // SaleId comes first and IncludeCurrentStage second. The flag is passed straight
            // through, so its effect on which stage comes back lies in the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetNextSaleStageResponse { Response = agent.GetNextSaleStage(request.SaleId, request.IncludeCurrentStage) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideActivitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.HasGuideActivitiesResponse { Response = agent.HasGuideActivities(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(global::ZenreTix.Services87.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request)
        {
            // Keyed by AppointmentId instead of a sale id; the result comes straight from the
            // agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse { Response = agent.OfferAutoNextStageOnApppointmentCompleted(request.AppointmentId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(global::ZenreTix.Services87.Wcf.WcfSaleService.GetProbabilityFromStageRequest request)
        {
            // Takes a StageId, not a SaleId, so as far as this method is concerned the result
            // depends on the stage alone.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetProbabilityFromStageResponse { Response = agent.GetProbabilityFromStage(request.StageId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(global::ZenreTix.Services87.Wcf.WcfSaleService.IsNumberValidRequest request)
        {
            // ContactId is passed first and Number second, and neither is checked before the agent
            // call.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.IsNumberValidResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(global::ZenreTix.Services87.Wcf.WcfSaleService.AddSaleStakeholdersRequest request)
        {
            // SaleId comes first, then the SaleStakeholders collection. The response is empty, so
            // the ids of any added stakeholders are not returned by this call.
            return Execute(request, agent => { agent.AddSaleStakeholders(request.SaleId, request.SaleStakeholders); return new global::ZenreTix.Services87.Wcf.WcfSaleService.AddSaleStakeholdersResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request)
        {
            // Takes only the stakeholder ids, with no SaleId, and returns an empty response.
            return Execute(request, agent => { agent.DeleteSaleStakeholders(request.SaleStakeholderIds); return new global::ZenreTix.Services87.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(global::ZenreTix.Services87.Wcf.WcfSaleService.HasStakeholderSettingRequest request)
        {
            // Keyed by SaleId, and the agent's answer goes back as Response unchanged.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.HasStakeholderSettingResponse { Response = agent.HasStakeholderSetting(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleListRequest request)
        {
            // Takes a collection of SaleIds and returns the agent's result for all of them in one
            // response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleListResponse { Response = agent.GetSaleList(request.SaleIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(global::ZenreTix.Services87.Wcf.WcfSaleService.GetMyOpportunitiesRequest request)
        {
            // Count is the only input passed; which sales are returned is decided by the agent.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetMyOpportunitiesResponse { Response = agent.GetMyOpportunities(request.Count) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(global::ZenreTix.Services87.Wcf.WcfSaleService.GetRecentSalesRequest request)
        {
            // AmountLimit comes before Count here, and in GetUpcomingSales WeightedAmountLimit
            // takes that first place. Keeping this order matches each agent call.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetRecentSalesResponse { Response = agent.GetRecentSales(request.AmountLimit, request.Count) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(global::ZenreTix.Services87.Wcf.WcfSaleService.GetUpcomingSalesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetUpcomingSalesResponse { Response = agent.GetUpcomingSales(request.WeightedAmountLimit, request.Count) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSalesByDateRequest request)
        {
            // The four arguments go in the order FromDate, ToDate, AmountLimit, Status. If
            // FromDate and ToDate share a type, swapping them would still compile, so keep the
            // order when editing.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSalesByDateResponse { Response = agent.GetSalesByDate(request.FromDate, request.ToDate, request.AmountLimit, request.Status) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(global::ZenreTix.Services87.Wcf.WcfSaleService.GetOpenSalesForContactRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetOpenSalesForContactResponse { Response = agent.GetOpenSalesForContact(request.ContactId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsSoldRequest request)
        {
            // SetAsSold and SetAsLost each take a collection of SaleIds and return an empty
            // response, so no per-sale result is given back.
            return Execute(request, agent => { agent.SetAsSold(request.SaleIds); return new global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsSoldResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsLostRequest request)
        {
            return Execute(request, agent => { agent.SetAsLost(request.SaleIds); return new global::ZenreTix.Services87.Wcf.WcfSaleService.SetAsLostResponse(); });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderRequest request)
        {
            // The stakeholder reads differ by input. This one takes a single SaleStakeholderId,
            // GetSaleStakeholderList and GetSaleStakeholderById take a collection, and
            // GetSaleStakeholders takes a SaleId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderResponse { Response = agent.GetSaleStakeholder(request.SaleStakeholderId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderListResponse { Response = agent.GetSaleStakeholderList(request.SaleStakeholderIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholdersRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholdersResponse { Response = agent.GetSaleStakeholders(request.SaleId) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(global::ZenreTix.Services87.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request)
        {
            // Unlike AddSaleStakeholders, this passes only Stakeholders with no SaleId and returns
            // the agent's result in Response.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse { Response = agent.UpdateSaleStakeholders(request.Stakeholders) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request)
        {
            // Passes the SaleStakeholderIds collection, the same field GetSaleStakeholderList
            // uses, but to a different agent method.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse { Response = agent.GetSaleStakeholderById(request.SaleStakeholderIds) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByAssociateRequest request)
        {
            // The three summary calls share the argument order id, FromDate, ToDate. They differ
            // only in whether the id is AssociateId, GroupId or ContactId.
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByAssociateResponse { Response = agent.GetSummaryByAssociate(request.AssociateId, request.FromDate, request.ToDate) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByGroupResponse { Response = agent.GetSummaryByGroup(request.GroupId, request.FromDate, request.ToDate) });
        }

        public global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByContactRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services87.Wcf.WcfSaleService.GetSummaryByContactResponse { Response = agent.GetSummaryByContact(request.ContactId, request.FromDate, request.ToDate) });
        }
    }
}
