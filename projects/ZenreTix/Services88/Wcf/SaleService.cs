/*
 * Serves sale, stakeholder and summary operations over WCF, routing each request through Execute
 * from the SoWcfService base with a lambda that receives a SaleAgent. Every lambda reads request
 * fields only when it runs and passes them to the agent method of the same name in a fixed order.
 * It then either places the agent's return value in Response or, for agent methods that return
 * nothing, returns an empty response after the call finishes. Nothing is cached or shared between
 * operations here, so each call depends only on its own request and the agent. A null request
 * would throw at the first field read inside a lambda, if Execute invokes it.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfSaleService: each operation runs on the versioned SaleAgent.
    /// </summary>
    public class SaleService : SoWcfService<ZenreTix.Services88.SaleAgent>, IWcfSaleService
    {
        public global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse CreateDefaultSaleEntity(global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleEntityRequest request)
        {
            // Reads no request field; the result is whatever CreateDefaultSaleEntity on the agent
            // returns.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleEntityResponse { Response = agent.CreateDefaultSaleEntity() });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleEntityResponse SaveSaleEntity(global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleEntityRequest request)
        {
            // The entity from the request goes to the agent unchanged, and the agent's return
            // value, rather than request.SaleEntity, is placed in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleEntityResponse { Response = agent.SaveSaleEntity(request.SaleEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleEntityResponse DeleteSaleEntity(global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleEntityRequest request)
        {
            // Runs the agent delete first; an empty response is built only if DeleteSaleEntity
            // returns without throwing.
            return Execute(request, agent => { agent.DeleteSaleEntity(request.SaleEntityId); return new global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleEntityResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse CreateDefaultSaleStakeholder(global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleStakeholderRequest request)
        {
            // Same pattern as CreateDefaultSaleEntity: no request field is used.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleStakeholderResponse { Response = agent.CreateDefaultSaleStakeholder() });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleStakeholderResponse SaveSaleStakeholder(global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleStakeholderRequest request)
        {
            // SaleStakeholder is forwarded as is, and the agent's return value is what the caller
            // gets back.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.SaveSaleStakeholderResponse { Response = agent.SaveSaleStakeholder(request.SaleStakeholder) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholderResponse DeleteSaleStakeholder(global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholderRequest request)
        {
            // Deletes by a single SaleStakeholderId; DeleteSaleStakeholders further down takes a
            // list instead.
            return Execute(request, agent => { agent.DeleteSaleStakeholder(request.SaleStakeholderId); return new global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholderResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse CreateDefaultSaleSummary(global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleSummaryRequest request)
        {
            // No request field is read; the summary comes entirely from the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.CreateDefaultSaleSummaryResponse { Response = agent.CreateDefaultSaleSummary() });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleResponse GetSale(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleRequest request)
        {
            // GetSale and GetSaleEntity read different ids, SaleId and SaleEntityId, and call
            // different agent methods, so the two are not interchangeable.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleResponse { Response = agent.GetSale(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleEntityResponse GetSaleEntity(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleEntityRequest request)
        {
            // Reads SaleEntityId, the same field name DeleteSaleEntity reads.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleEntityResponse { Response = agent.GetSaleEntity(request.SaleEntityId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideResponse HasGuide(global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideRequest request)
        {
            // Returns the agent's answer for the given SaleId directly in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideResponse { Response = agent.HasGuide(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextDueDateResponse GetNextDueDate(global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextDueDateRequest request)
        {
            // The value comes from the agent for SaleId alone; this lambda only wraps it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextDueDateResponse { Response = agent.GetNextDueDate(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse BatchUpdateNextDueDate(global::ZenreTix.Services88.Wcf.WcfSaleService.BatchUpdateNextDueDateRequest request)
        {
            // Takes no input and returns an empty response, so the caller learns only that
            // BatchUpdateNextDueDate returned without throwing, not what it changed.
            return Execute(request, agent => { agent.BatchUpdateNextDueDate(); return new global::ZenreTix.Services88.Wcf.WcfSaleService.BatchUpdateNextDueDateResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextSaleStageResponse GetNextSaleStage(global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextSaleStageRequest request)
        {
            // IncludeCurrentStage is passed as the second argument after SaleId, and the agent's
            // return value goes back as is.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetNextSaleStageResponse { Response = agent.GetNextSaleStage(request.SaleId, request.IncludeCurrentStage) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideActivitiesResponse HasGuideActivities(global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideActivitiesRequest request)
        {
            // Like HasGuide, this reads only SaleId and returns the agent's value in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.HasGuideActivitiesResponse { Response = agent.HasGuideActivities(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse OfferAutoNextStageOnApppointmentCompleted(global::ZenreTix.Services88.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request)
        {
            // Keyed by AppointmentId rather than a sale id; the method name is used exactly as the
            // agent declares it.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.OfferAutoNextStageOnApppointmentCompletedResponse { Response = agent.OfferAutoNextStageOnApppointmentCompleted(request.AppointmentId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetProbabilityFromStageResponse GetProbabilityFromStage(global::ZenreTix.Services88.Wcf.WcfSaleService.GetProbabilityFromStageRequest request)
        {
            // Takes a StageId, not a SaleId, so the request names no sale at all.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetProbabilityFromStageResponse { Response = agent.GetProbabilityFromStage(request.StageId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.IsNumberValidResponse IsNumberValid(global::ZenreTix.Services88.Wcf.WcfSaleService.IsNumberValidRequest request)
        {
            // ContactId is passed before Number. If the two share a type, swapping them would
            // still compile but ask the agent a different question.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.IsNumberValidResponse { Response = agent.IsNumberValid(request.ContactId, request.Number) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.AddSaleStakeholdersResponse AddSaleStakeholders(global::ZenreTix.Services88.Wcf.WcfSaleService.AddSaleStakeholdersRequest request)
        {
            // Passes SaleId and the SaleStakeholders collection together, then returns an empty
            // response once AddSaleStakeholders has returned.
            return Execute(request, agent => { agent.AddSaleStakeholders(request.SaleId, request.SaleStakeholders); return new global::ZenreTix.Services88.Wcf.WcfSaleService.AddSaleStakeholdersResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse DeleteSaleStakeholders(global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholdersRequest request)
        {
            // The whole SaleStakeholderIds list goes to the agent in one call, so handling of
            // empty or repeated ids rests with the agent.
            return Execute(request, agent => { agent.DeleteSaleStakeholders(request.SaleStakeholderIds); return new global::ZenreTix.Services88.Wcf.WcfSaleService.DeleteSaleStakeholdersResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.HasStakeholderSettingResponse HasStakeholderSetting(global::ZenreTix.Services88.Wcf.WcfSaleService.HasStakeholderSettingRequest request)
        {
            // Reads only SaleId; the agent's return value is sent back without change.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.HasStakeholderSettingResponse { Response = agent.HasStakeholderSetting(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.ValidateSaleEntityResponse ValidateSaleEntity(global::ZenreTix.Services88.Wcf.WcfSaleService.ValidateSaleEntityRequest request)
        {
            // The entity is only handed to ValidateSaleEntity; nothing in this lambda saves it,
            // and the agent's result is returned in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.ValidateSaleEntityResponse { Response = agent.ValidateSaleEntity(request.SaleEntity) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleListResponse GetSaleList(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleListRequest request)
        {
            // The SaleIds list is passed whole, leaving empty or duplicate ids to the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleListResponse { Response = agent.GetSaleList(request.SaleIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetMyOpportunitiesResponse GetMyOpportunities(global::ZenreTix.Services88.Wcf.WcfSaleService.GetMyOpportunitiesRequest request)
        {
            // Count is the only input, and no bound is applied to it here before it reaches the
            // agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetMyOpportunitiesResponse { Response = agent.GetMyOpportunities(request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetRecentSalesResponse GetRecentSales(global::ZenreTix.Services88.Wcf.WcfSaleService.GetRecentSalesRequest request)
        {
            // AmountLimit comes before Count. If both have the same type, swapping them would
            // compile but change the query.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetRecentSalesResponse { Response = agent.GetRecentSales(request.AmountLimit, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetUpcomingSalesResponse GetUpcomingSales(global::ZenreTix.Services88.Wcf.WcfSaleService.GetUpcomingSalesRequest request)
        {
            // Like GetRecentSales, but the first argument is WeightedAmountLimit.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetUpcomingSalesResponse { Response = agent.GetUpcomingSales(request.WeightedAmountLimit, request.Count) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesByDateResponse GetSalesByDate(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesByDateRequest request)
        {
            // Four fields go in the order FromDate, ToDate, AmountLimit, Status. The dates are not
            // checked or reordered here, so a FromDate later than ToDate reaches the agent as
            // sent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesByDateResponse { Response = agent.GetSalesByDate(request.FromDate, request.ToDate, request.AmountLimit, request.Status) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetOpenSalesForContactResponse GetOpenSalesForContact(global::ZenreTix.Services88.Wcf.WcfSaleService.GetOpenSalesForContactRequest request)
        {
            // Only ContactId is forwarded; unlike GetSalesFromContact, there is no OnlyOpenSales
            // flag to pass.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetOpenSalesForContactResponse { Response = agent.GetOpenSalesForContact(request.ContactId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsSoldResponse SetAsSold(global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsSoldRequest request)
        {
            // SetAsSold and SetAsLost both take the full SaleIds list and return empty responses,
            // so the caller gets no per-sale outcome.
            return Execute(request, agent => { agent.SetAsSold(request.SaleIds); return new global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsSoldResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsLostResponse SetAsLost(global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsLostRequest request)
        {
            // Mirrors SetAsSold with a different agent method.
            return Execute(request, agent => { agent.SetAsLost(request.SaleIds); return new global::ZenreTix.Services88.Wcf.WcfSaleService.SetAsLostResponse(); });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromContactResponse GetSalesFromContact(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromContactRequest request)
        {
            // OnlyOpenSales is the second argument after ContactId, and GetSalesFromPerson below
            // uses the same flag with PersonId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromContactResponse { Response = agent.GetSalesFromContact(request.ContactId, request.OnlyOpenSales) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromPersonResponse GetSalesFromPerson(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromPersonRequest request)
        {
            // Same shape as GetSalesFromContact, keyed by PersonId.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSalesFromPersonResponse { Response = agent.GetSalesFromPerson(request.PersonId, request.OnlyOpenSales) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderResponse GetSaleStakeholder(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderRequest request)
        {
            // Three stakeholder reads differ by input: one SaleStakeholderId here, a list of ids
            // for GetSaleStakeholderList, and a SaleId for GetSaleStakeholders.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderResponse { Response = agent.GetSaleStakeholder(request.SaleStakeholderId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderListResponse GetSaleStakeholderList(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderListResponse { Response = agent.GetSaleStakeholderList(request.SaleStakeholderIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholdersResponse GetSaleStakeholders(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholdersRequest request)
        {
            // Reads SaleId rather than any stakeholder id.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholdersResponse { Response = agent.GetSaleStakeholders(request.SaleId) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse UpdateSaleStakeholders(global::ZenreTix.Services88.Wcf.WcfSaleService.UpdateSaleStakeholdersRequest request)
        {
            // Unlike the other stakeholder writes, UpdateSaleStakeholders returns a value, which
            // is passed back in Response.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.UpdateSaleStakeholdersResponse { Response = agent.UpdateSaleStakeholders(request.Stakeholders) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse GetSaleStakeholderById(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderByIdRequest request)
        {
            // Forwards the SaleStakeholderIds field, the same field GetSaleStakeholderList reads,
            // to GetSaleStakeholderById on the agent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSaleStakeholderByIdResponse { Response = agent.GetSaleStakeholderById(request.SaleStakeholderIds) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByAssociateResponse GetSummaryByAssociate(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByAssociateRequest request)
        {
            // The three summary calls share the argument order id, FromDate, ToDate. They differ
            // only in which id leads: AssociateId here, GroupId and ContactId below.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByAssociateResponse { Response = agent.GetSummaryByAssociate(request.AssociateId, request.FromDate, request.ToDate) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByGroupResponse GetSummaryByGroup(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByGroupRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByGroupResponse { Response = agent.GetSummaryByGroup(request.GroupId, request.FromDate, request.ToDate) });
        }

        public global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByContactResponse GetSummaryByContact(global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByContactRequest request)
        {
            // As in the other summaries, FromDate and ToDate pass through untouched, so the agent
            // receives the range exactly as sent.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfSaleService.GetSummaryByContactResponse { Response = agent.GetSummaryByContact(request.ContactId, request.FromDate, request.ToDate) });
        }
    }
}
