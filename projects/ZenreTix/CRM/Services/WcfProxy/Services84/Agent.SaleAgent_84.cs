/*
 * Implements the ISaleAgent operations as remote calls through the SoWcfClient base, against the
 * Services84 sale service contract. Every method follows one pattern: it hands Execute a first
 * delegate that fills the fields of a typed request, and a second delegate that forwards that
 * request to the matching IWcfSaleService operation. Methods with a result read the Response
 * property of what Execute returns. Where the CRM type and the wire type differ, results pass
 * through a FromServices84 converter and arguments through ToServices84. The Request and Response
 * aliases name the same WcfSaleService type, whose nested classes are the per-operation request
 * types. The class declares no fields of its own.
 */
using System;
using System.ServiceModel;
using ZenreTix.Services84.Converters;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services84.Wcf;
using Request = ZenreTix.Services84.Wcf.WcfSaleService;
using Response = ZenreTix.Services84.Wcf.WcfSaleService;


namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// The attribute pairs this proxy with the ISaleAgent contract and the Services84 value of
    /// ServiceAgentVersion. The generic argument fixes the contract type that the second delegate
    /// of every Execute call receives.
    /// </summary>
    [AgentRemote(typeof(ISaleAgent), ServiceAgentVersion.Services84)]
    public class SaleAgentWcfProxy
        : SoWcfClient<IWcfSaleService>, ISaleAgent
    {
        #region ISaleAgent Members
        public SaleEntity CreateDefaultSaleEntity()
        {
            // The fill delegate is empty, so the request is sent with its fields at their
            // defaults. Whatever entity the service returns is mapped back to the CRM SaleEntity.
            return SaleEntityConverter.FromServices84(Execute(
                delegate(Request.CreateDefaultSaleEntityRequest request)
                {
                }, delegate(IWcfSaleService service, Request.CreateDefaultSaleEntityRequest request)
                { return service.CreateDefaultSaleEntity(request); }).Response);
        }

        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
        {
            // Round trip: the caller's entity is converted to the Services84 shape inside the fill
            // delegate. The entity in the service's reply, not the argument, is converted back and
            // returned, so callers see what the service sent rather than their own object.
            return SaleEntityConverter.FromServices84(Execute(
                delegate(Request.SaveSaleEntityRequest request)
                {
                    request.SaleEntity = SaleEntityConverter.ToServices84(saleEntity);
                }, delegate(IWcfSaleService service, Request.SaveSaleEntityRequest request)
                { return service.SaveSaleEntity(request); }).Response);
        }


        public void DeleteSaleEntity(int saleEntityId)
        {
            // The result of Execute is discarded, so nothing reaches the caller unless an
            // exception propagates.
            Execute(
              delegate(Request.DeleteSaleEntityRequest request)
              {
                  request.SaleEntityId = saleEntityId;
              }, delegate(IWcfSaleService service, Request.DeleteSaleEntityRequest request)
              { return service.DeleteSaleEntity(request); });
        }

        public SaleStakeholder CreateDefaultSaleStakeholder()
        {
            // Same shape as CreateDefaultSaleEntity: an unfilled request, with the reply mapped by
            // SaleStakeholderConverter instead.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.CreateDefaultSaleStakeholderRequest request)
                {
                }, delegate(IWcfSaleService service, Request.CreateDefaultSaleStakeholderRequest request)
                { return service.CreateDefaultSaleStakeholder(request); }).Response);
        }

        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
        {
            // A single stakeholder goes through the same converter in both directions. The array
            // overloads of ToServices84 and FromServices84 serve the list methods further down.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.SaveSaleStakeholderRequest request)
                {
                    request.SaleStakeholder = SaleStakeholderConverter.ToServices84(saleStakeholder);
                }, delegate(IWcfSaleService service, Request.SaveSaleStakeholderRequest request)
                { return service.SaveSaleStakeholder(request); }).Response);
        }

        public void DeleteSaleStakeholder(int saleStakeholderId)
        {
            // Deletion is by id alone, so no converter is involved and no result is returned.
            Execute(
              delegate(Request.DeleteSaleStakeholderRequest request)
              {
                  request.SaleStakeholderId = saleStakeholderId;
              }, delegate(IWcfSaleService service, Request.DeleteSaleStakeholderRequest request)
              { return service.DeleteSaleStakeholder(request); });
        }

        public SaleSummary CreateDefaultSaleSummary()
        {
            // No argument is sent. The reply is mapped with SaleSummaryConverter, the same
            // converter the three summary queries at the end use.
            return SaleSummaryConverter.FromServices84(Execute(
                delegate(Request.CreateDefaultSaleSummaryRequest request)
                {
                }, delegate(IWcfSaleService service, Request.CreateDefaultSaleSummaryRequest request)
                { return service.CreateDefaultSaleSummary(request); }).Response);
        }

        public Sale GetSale(int saleId)
        {
            // Single sales go through SaleConverter. Its array form serves GetSaleList and the
            // other list queries below.
            return SaleConverter.FromServices84(Execute(
              delegate(Request.GetSaleRequest request)
              {
                  request.SaleId = saleId;
              }, delegate(IWcfSaleService service, Request.GetSaleRequest request)
              { return service.GetSale(request); }).Response);
        }

        public SaleEntity GetSaleEntity(int saleEntityId)
        {
            return SaleEntityConverter.FromServices84(Execute(
              delegate(Request.GetSaleEntityRequest request)
              {
                  request.SaleEntityId = saleEntityId;
              }, delegate(IWcfSaleService service, Request.GetSaleEntityRequest request)
              { return service.GetSaleEntity(request); }).Response);
        }

        public bool HasGuide(int saleId)
        {
            // Primitive results such as bool, int and DateTime need no converter, so the Response
            // value is returned exactly as received.
            return Execute(
              delegate(Request.HasGuideRequest request)
              {
                  request.SaleId = saleId;
              }, delegate(IWcfSaleService service, Request.HasGuideRequest request)
              { return service.HasGuide(request); }).Response;
        }

		public DateTime GetNextDueDate(int saleId)
		{
		    // The DateTime is the wire value as received, with no time-zone adjustment in this
		    // method.
		    return Execute(
		      delegate(Request.GetNextDueDateRequest request)
		      {
		          request.SaleId = saleId;
		      }, delegate(IWcfSaleService service, Request.GetNextDueDateRequest request)
		      { return service.GetNextDueDate(request); }).Response;
		}

		public void BatchUpdateNextDueDate()
		{
			// The operation takes no arguments, so the request is sent unfilled and any result is
			// ignored.
			Execute(
				delegate (Request.BatchUpdateNextDueDateRequest request)
				{
				}, delegate (IWcfSaleService service, Request.BatchUpdateNextDueDateRequest request)
				{ return service.BatchUpdateNextDueDate(request); });
		}

		public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            // Both request fields are set before the call, and the int stage value in the reply is
            // returned without mapping.
            return Execute(
              delegate(Request.GetNextSaleStageRequest request)
              {
                  request.SaleId = saleId;
                  request.IncludeCurrentStage = includeCurrentStage;
              }, delegate(IWcfSaleService service, Request.GetNextSaleStageRequest request)
              { return service.GetNextSaleStage(request); }).Response;
        }

        public bool HasGuideActivities(int saleId)
        {
            return Execute(
              delegate(Request.HasGuideActivitiesRequest request)
              {
                  request.SaleId = saleId;
              }, delegate(IWcfSaleService service, Request.HasGuideActivitiesRequest request)
              { return service.HasGuideActivities(request); }).Response;
        }

        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            // Keyed by an appointment id, not a sale id. The operation name is used exactly as the
            // service contract spells it.
            return Execute(
              delegate(Request.OfferAutoNextStageOnApppointmentCompletedRequest request)
              {
                  request.AppointmentId = appointmentId;
              }, delegate(IWcfSaleService service, Request.OfferAutoNextStageOnApppointmentCompletedRequest request)
              { return service.OfferAutoNextStageOnApppointmentCompleted(request); }).Response;
        }

        public int GetProbabilityFromStage(int stageId)
        {
            // The int reply is returned untouched, and this method applies no range check to it.
            return Execute(
              delegate(Request.GetProbabilityFromStageRequest request)
              {
                  request.StageId = stageId;
              }, delegate(IWcfSaleService service, Request.GetProbabilityFromStageRequest request)
              { return service.GetProbabilityFromStage(request); }).Response;
        }

        public bool IsNumberValid(int contactId, string number)
        {
            // The number string is sent as given, with no trimming or null check here, so the
            // validity verdict comes entirely from the service.
            return Execute(
              delegate(Request.IsNumberValidRequest request)
              {
                  request.ContactId = contactId;
                  request.Number = number;
              }, delegate(IWcfSaleService service, Request.IsNumberValidRequest request)
              { return service.IsNumberValid(request); }).Response;
        }

        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
        {
            // The whole stakeholder array is converted in one call and travels in the same request
            // as the sale id.
            Execute(
              delegate(Request.AddSaleStakeholdersRequest request)
              {
                  request.SaleId = saleId;
                  request.SaleStakeholders = SaleStakeholderConverter.ToServices84(saleStakeholders);
              }, delegate(IWcfSaleService service, Request.AddSaleStakeholdersRequest request)
              { return service.AddSaleStakeholders(request); });
        }

        public void DeleteSaleStakeholders(int[] saleStakeholderIds)
        {
            // Id arrays are int[] on both sides, so they need no converter.
            Execute(
              delegate(Request.DeleteSaleStakeholdersRequest request)
              {
                  request.SaleStakeholderIds = saleStakeholderIds;
              }, delegate(IWcfSaleService service, Request.DeleteSaleStakeholdersRequest request)
              { return service.DeleteSaleStakeholders(request); });
        }

        public bool HasStakeholderSetting(int saleId)
        {
            return Execute(
              delegate(Request.HasStakeholderSettingRequest request)
              {
                  request.SaleId = saleId;
              }, delegate(IWcfSaleService service, Request.HasStakeholderSettingRequest request)
              { return service.HasStakeholderSetting(request); }).Response;
        }

        public Sale[] GetSaleList(int[] saleIds)
        {
            // Array form of SaleConverter.FromServices84: one wire array in, one CRM Sale array
            // out.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetSaleListRequest request)
                {
                    request.SaleIds = saleIds;
                }, delegate(IWcfSaleService service, Request.GetSaleListRequest request)
                { return service.GetSaleList(request); }).Response);
        }

        public Sale[] GetMyOpportunities(int count)
        {
            // Count is forwarded as given, and this method does not clamp it.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetMyOpportunitiesRequest request)
                {
                    request.Count = count;
                }, delegate(IWcfSaleService service, Request.GetMyOpportunitiesRequest request)
                { return service.GetMyOpportunities(request); }).Response);
        }

        public Sale[] GetRecentSales(int amountLimit, int count)
        {
            // Both limits travel in one request: AmountLimit and Count are set before Execute
            // calls the service.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetRecentSalesRequest request)
                {
                    request.AmountLimit = amountLimit;
                    request.Count = count;
                }, delegate(IWcfSaleService service, Request.GetRecentSalesRequest request)
                { return service.GetRecentSales(request); }).Response);
        }

        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            // Same pattern as GetRecentSales, except that the first limit is sent as
            // WeightedAmountLimit.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetUpcomingSalesRequest request)
                {
                    request.WeightedAmountLimit = weightedAmountLimit;
                    request.Count = count;
                }, delegate(IWcfSaleService service, Request.GetUpcomingSalesRequest request)
                { return service.GetUpcomingSales(request); }).Response);
        }

        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, ZenreTix.Data.SaleStatus status)
        {
            // Only the status needs a converter, because the request's Status field takes the
            // Services84 form. The two dates and the amount limit are passed through unchanged.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetSalesByDateRequest request)
                {
                    request.FromDate = fromDate;
                    request.ToDate = toDate;
                    request.AmountLimit = amountLimit;
                    request.Status = SaleStatusConverter.ToServices84(status);
                }, delegate(IWcfSaleService service, Request.GetSalesByDateRequest request)
                { return service.GetSalesByDate(request); }).Response);
        }

        public Sale[] GetOpenSalesForContact(int contactId)
        {
            // Filtering to open sales is done by the service operation. This method only supplies
            // the contact id.
            return SaleConverter.FromServices84(Execute(
                delegate(Request.GetOpenSalesForContactRequest request)
                {
                    request.ContactId = contactId;
                }, delegate(IWcfSaleService service, Request.GetOpenSalesForContactRequest request)
                { return service.GetOpenSalesForContact(request); }).Response);
        }

        public void SetAsSold(int[] saleIds)
        {
            // SetAsSold and SetAsLost share one shape: an id array in and nothing back.
            Execute(
                delegate(Request.SetAsSoldRequest request)
                {
                    request.SaleIds = saleIds;
                }, delegate(IWcfSaleService service, Request.SetAsSoldRequest request)
                { return service.SetAsSold(request); });
        }

        public void SetAsLost(int[] saleIds)
        {
            Execute(
                delegate(Request.SetAsLostRequest request)
                {
                    request.SaleIds = saleIds;
                }, delegate(IWcfSaleService service, Request.SetAsLostRequest request)
                { return service.SetAsLost(request); });
        }

        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            // Single lookup by stakeholder id, mapped through the single-item converter.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.GetSaleStakeholderRequest request)
                {
                    request.SaleStakeholderId = saleStakeholderId;
                }, delegate(IWcfSaleService service, Request.GetSaleStakeholderRequest request)
                { return service.GetSaleStakeholder(request); }).Response);
        }

        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
        {
            // GetSaleStakeholderList and GetSaleStakeholderById send the same kind of id array but
            // call different service operations. Both map their replies with the array converter.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.GetSaleStakeholderListRequest request)
                {
                    request.SaleStakeholderIds = saleStakeholderIds;
                }, delegate(IWcfSaleService service, Request.GetSaleStakeholderListRequest request)
                { return service.GetSaleStakeholderList(request); }).Response);
        }

        public SaleStakeholder[] GetSaleStakeholders(int saleId)
        {
            // Looks stakeholders up by the sale that holds them rather than by stakeholder id.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.GetSaleStakeholdersRequest request)
                {
                    request.SaleId = saleId;
                }, delegate(IWcfSaleService service, Request.GetSaleStakeholdersRequest request)
                { return service.GetSaleStakeholders(request); }).Response);
        }

        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
        {
            // The returned array is the service's reply converted back, so callers should use it
            // instead of the array they passed in.
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.UpdateSaleStakeholdersRequest request)
                {
                    request.Stakeholders = SaleStakeholderConverter.ToServices84(stakeholders);
                }, delegate(IWcfSaleService service, Request.UpdateSaleStakeholdersRequest request)
                { return service.UpdateSaleStakeholders(request); }).Response);
        }

        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
        {
            return SaleStakeholderConverter.FromServices84(Execute(
                delegate(Request.GetSaleStakeholderByIdRequest request)
                {
                    request.SaleStakeholderIds = saleStakeholderIds;
                }, delegate(IWcfSaleService service, Request.GetSaleStakeholderByIdRequest request)
                { return service.GetSaleStakeholderById(request); }).Response);
        }

        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
        {
            // The three summary queries share one shape: an owner id plus a fromDate and toDate
            // window, with the reply mapped by SaleSummaryConverter. They differ only in which id
            // field is filled and which operation is called.
            return SaleSummaryConverter.FromServices84(Execute(
                delegate(Request.GetSummaryByAssociateRequest request)
                {
                    request.AssociateId = associateId;
                    request.FromDate = fromDate;
                    request.ToDate = toDate;
                }, delegate(IWcfSaleService service, Request.GetSummaryByAssociateRequest request)
                { return service.GetSummaryByAssociate(request); }).Response);
        }

        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
        {
            // Same window handling as GetSummaryByAssociate, but the id is sent as GroupId.
            return SaleSummaryConverter.FromServices84(Execute(
                delegate(Request.GetSummaryByGroupRequest request)
                {
                    request.GroupId = groupId;
                    request.FromDate = fromDate;
                    request.ToDate = toDate;
                }, delegate(IWcfSaleService service, Request.GetSummaryByGroupRequest request)
                { return service.GetSummaryByGroup(request); }).Response);
        }

        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
        {
            // Same window handling again, with the id sent as ContactId.
            return SaleSummaryConverter.FromServices84(Execute(
                delegate(Request.GetSummaryByContactRequest request)
                {
                    request.ContactId = contactId;
                    request.FromDate = fromDate;
                    request.ToDate = toDate;
                }, delegate(IWcfSaleService service, Request.GetSummaryByContactRequest request)
                { return service.GetSummaryByContact(request); }).Response);
        }

        #endregion
    }
}
