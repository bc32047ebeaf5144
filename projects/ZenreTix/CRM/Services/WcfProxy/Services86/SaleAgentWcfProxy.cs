/*
 * Implements ISaleAgent by forwarding each call to a remote IWcfSaleService through the Execute
 * helper inherited from SoWcfClient. Each method hands Execute two delegates: the first copies the
 * arguments onto a request object, and the second calls the matching service operation with that
 * request. Sale, SaleEntity, SaleStakeholder and SaleSummary values go through their converter's
 * ToServices86 on the way out and FromServices86 on the way back. Ints, bools, id arrays and dates
 * are set on the request or returned as they are. The class declares no fields, and no method here
 * relies on another being called first.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services86.Converters;
using ZenreTix.Services86.Wcf;
using System;

namespace ZenreTix.CRM.Services.WcfProxy.Services86
{
    /// <summary>
    /// Pairs this class with the ISaleAgent contract and ServiceAgentVersion.Services86; the type
    /// named here is the same interface the class implements.
    /// </summary>
    [AgentRemote(typeof(ISaleAgent), ServiceAgentVersion.Services86)]
    public class SaleAgentWcfProxy : SoWcfClient<IWcfSaleService>, ISaleAgent
    {
        #region SaleEntity

        public SaleEntity CreateDefaultSaleEntity()
        {
            // The request delegate is empty, so this code sets no field on the request; the
            // defaults come entirely from the service reply, which is converted before it is
            // returned.
            var response = Execute(request =>
            { },
            (service, request) =>
            service.CreateDefaultSaleEntity(request));

            return SaleEntityConverter.FromServices86(response.Response);
        }

        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
        {
            var response = Execute(request =>
            {
                // The method returns a new object built from the reply and does not write back
                // into the argument, so callers must use the return value to see anything the
                // service filled in during the save.
                request.SaleEntity = SaleEntityConverter.ToServices86(saleEntity);
            },
           (service, request) =>
           service.SaveSaleEntity(request));

            return SaleEntityConverter.FromServices86(response.Response);
        }

        public void DeleteSaleEntity(int saleEntityId)
        {
            // Only the id goes on the request, and the value Execute returns is ignored, so the
            // outcome of the delete never reaches the caller as a return value.
            Execute(request =>
            {
                request.SaleEntityId = saleEntityId;
            },
            (service, request) =>
            service.DeleteSaleEntity(request));
        }

        public SaleStakeholder CreateDefaultSaleStakeholder()
        {
            // Works like CreateDefaultSaleEntity: an empty request, with the service reply
            // converted to a SaleStakeholder.
            var response = Execute(request =>
            { },
            (service, request) =>
            service.CreateDefaultSaleStakeholder(request));

            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
        {
            // Converts the argument for sending and returns the converted reply, so the returned
            // stakeholder and the argument are separate objects.
            var response = Execute(request =>
            {
                request.SaleStakeholder = SaleStakeholderConverter.ToServices86(saleStakeholder);
            },
            (service, request) =>
            service.SaveSaleStakeholder(request));
            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public void DeleteSaleStakeholder(int saleStakeholderId)
        {
            Execute(request =>
            {
                request.SaleStakeholderId = saleStakeholderId;
            },
            (service, request) =>
            service.DeleteSaleStakeholder(request));
        }

        public SaleSummary CreateDefaultSaleSummary()
        {
            // Another empty request, so the summary defaults come only from the service reply.
            var response = Execute(request =>
            { },
        (service, request) =>
        service.CreateDefaultSaleSummary(request));

            return SaleSummaryConverter.FromServices86(response.Response);
        }

        public Sale GetSale(int saleId)
        {
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.GetSale(request));

            return SaleConverter.FromServices86(response.Response);
        }
        /// <summary>
        /// Same pattern as GetSale, but the reply is converted with SaleEntityConverter into a
        /// SaleEntity.
        /// </summary>
        public SaleEntity GetSaleEntity(int saleEntityId)
        {
            var response = Execute(request =>
            {
                request.SaleEntityId = saleEntityId;
            },
            (service, request) =>
            service.GetSaleEntity(request));

            return SaleEntityConverter.FromServices86(response.Response);
        }

        public bool HasGuide(int saleId)
        {
            // The bool in the reply is returned without conversion, as are the other primitive
            // results in this class.
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.HasGuide(request));
            return response.Response;
        }

        public DateTime GetNextDueDate(int saleId)
        {
            // The DateTime in the reply is returned unchanged; this proxy applies no time-zone or
            // kind conversion.
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.GetNextDueDate(request));
            return response.Response;
        }

        public void BatchUpdateNextDueDate()
        {
            // Sends a request with no arguments and discards the reply, so the caller gets no
            // count or result back from the batch.
            Execute(request =>
            { },
            (service, request) =>
            service.BatchUpdateNextDueDate(request));
        }

        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            // Both arguments go on the request; the int stage comes straight from the reply
            // without any mapping.
            var response = Execute(request =>
            {
                request.SaleId = saleId;
                request.IncludeCurrentStage = includeCurrentStage;
            },
            (service, request) =>
            service.GetNextSaleStage(request));
            return response.Response;
        }

        public bool HasGuideActivities(int saleId)
        {
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.HasGuideActivities(request));
            return response.Response;
        }

        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            // The operation name keeps its spelling as it stands, because it must match the
            // service contract member that the lambda calls.
            var response = Execute(request =>
            {
                request.AppointmentId = appointmentId;
            },
            (service, request) =>
            service.OfferAutoNextStageOnApppointmentCompleted(request));

            return response.Response;
        }

        public int GetProbabilityFromStage(int stageId)
        {
           // Takes a stage id rather than a sale id; the probability comes straight from the reply
           // as an int.
           var response = Execute(request =>
            {
                request.StageId = stageId;
            },
            (service, request) =>
            service.GetProbabilityFromStage(request));

            return response.Response;
        }

        public bool IsNumberValid(int contactId, string number)
        {
            // The number string is put on the request unchanged, with no trimming or null check
            // here, so whether it is valid is decided entirely by the service.
            var response = Execute(request =>
            {
                request.ContactId = contactId;
                request.Number = number;
            },
            (service, request) =>
            service.IsNumberValid(request));

            return response.Response;
        }

        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
        {
            // The stakeholders are converted as a whole array in one call alongside the sale id,
            // so they all travel in a single request rather than one call each.
            Execute(request =>
            {
                request.SaleId = saleId;
                request.SaleStakeholders = SaleStakeholderConverter.ToServices86(saleStakeholders);
            },
            (service, request) =>
            service.AddSaleStakeholders(request));
        }

        public void DeleteSaleStakeholders(int[] saleStakeholderIds)
        {
            // The raw id array is sent as is, in one request, with no conversion.
            Execute(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            },
            (service, request) =>
            service.DeleteSaleStakeholders(request));
        }

        public bool HasStakeholderSetting(int saleId)
        {
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.HasStakeholderSetting(request));

            return response.Response;
        }

        #endregion
        #region Sale operations

        public Sale[] GetSaleList(int[] saleIds)
        {
            // The ids are sent as is, and the reply array is converted by the array form of
            // SaleConverter.FromServices86; nothing here filters, reorders or checks the result
            // against the ids passed in.
            var response = Execute(request =>
            {
                request.SaleIds = saleIds;
            },
            (service, request) =>
            service.GetSaleList(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public Sale[] GetMyOpportunities(int count)
        {
            // Only a count goes on the request; whose opportunities are returned is decided on the
            // service side, since no user id is passed here.
            var response = Execute(request =>
            {
                request.Count = count;
            },
            (service, request) =>
            service.GetMyOpportunities(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public Sale[] GetRecentSales(int amountLimit, int count)
        {
            // amountLimit and count are copied to the request separately, and their meaning is
            // applied by the service.
            var response = Execute(request =>
            {
                request.AmountLimit = amountLimit;
                request.Count = count;
            },
            (service, request) =>
            service.GetRecentSales(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            // Like GetRecentSales, but the limit is set on the request's WeightedAmountLimit field
            // rather than on AmountLimit.
            var response = Execute(request =>
            {
                request.WeightedAmountLimit = weightedAmountLimit;
                request.Count = count;
            },
            (service, request) =>
            service.GetUpcomingSales(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
        {
            var response = Execute(request =>
            {
                request.FromDate = fromDate;
                request.ToDate = toDate;
                request.AmountLimit = amountLimit;
                // The dates and the amount go on the request unchanged; only the status enum needs
                // converting into the service's type.
                request.Status = SaleStatusConverter.ToServices86(status);
            },
            (service, request) =>
            service.GetSalesByDate(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public Sale[] GetOpenSalesForContact(int contactId)
        {
            // Only the contact id is sent; which sales count as open is decided by the service.
            var response = Execute(request =>
            {
                request.ContactId = contactId;
            },
            (service, request) =>
            service.GetOpenSalesForContact(request));

            return SaleConverter.FromServices86(response.Response);
        }

        public void SetAsSold(int[] saleIds)
        {
            // All ids go in one request; the reply is discarded, so the caller gets no per-sale
            // result back.
            Execute(request =>
            {
                request.SaleIds = saleIds;
            },
            (service, request) =>
            service.SetAsSold(request));
        }

        public void SetAsLost(int[] saleIds)
        {
            // Mirrors SetAsSold, calling the service's SetAsLost operation instead.
            Execute(request =>
            {
                request.SaleIds = saleIds;
            },
            (service, request) =>
            service.SetAsLost(request));
        }

        #endregion
        #region SaleStakeholder

        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            // Returns a single stakeholder converted from the reply; GetSaleStakeholderList and
            // GetSaleStakeholderById below return arrays instead.
            var response = Execute(request =>
            {
                request.SaleStakeholderId = saleStakeholderId;
            },
            (service, request) =>
            service.GetSaleStakeholder(request));

            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
        {
            // Sends the id array as is and converts the reply array; apart from the operation it
            // calls, this method matches GetSaleStakeholderById.
            var response = Execute(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            },
            (service, request) =>
            service.GetSaleStakeholderList(request));

            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public SaleStakeholder[] GetSaleStakeholders(int saleId)
        {
            var response = Execute(request =>
            {
                request.SaleId = saleId;
            },
            (service, request) =>
            service.GetSaleStakeholders(request));

            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
        {
            // The request field here is named Stakeholders, unlike SaleStakeholders in
            // AddSaleStakeholders; the converted reply array is returned, and the argument array
            // is left unchanged by this code.
            var response = Execute(request =>
            {
                request.Stakeholders = SaleStakeholderConverter.ToServices86(stakeholders);
            },
            (service, request) =>
            service.UpdateSaleStakeholders(request));

            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
        {
            // Same request field and conversions as GetSaleStakeholderList, but it calls the
            // service's GetSaleStakeholderById operation.
            var response = Execute(request =>
            {
                request.SaleStakeholderIds = saleStakeholderIds;
            },
           (service, request) =>
           service.GetSaleStakeholderById(request));
            return SaleStakeholderConverter.FromServices86(response.Response);
        }

        #endregion
        #region SaleSummary

        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
        {
            // The associate id and date range go on the request unchanged; this method and the two
            // below differ only in which id they set and which operation they call.
            var response = Execute(request =>
            {
                request.AssociateId = associateId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            },
            (service, request) =>
            service.GetSummaryByAssociate(request));

            return SaleSummaryConverter.FromServices86(response.Response);
        }

        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
        {
            // Same as GetSummaryByAssociate, except that the filter id goes on the request's
            // GroupId field.
            var response = Execute(request =>
            {
                request.GroupId = groupId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            },
            (service, request) =>
            service.GetSummaryByGroup(request));

           return SaleSummaryConverter.FromServices86(response.Response);
        }

        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
        {
            // Same as GetSummaryByAssociate, except that the filter id goes on the request's
            // ContactId field.
            var response = Execute(request =>
            {
                request.ContactId = contactId;
                request.FromDate = fromDate;
                request.ToDate = toDate;
            },
            (service, request) =>
            service.GetSummaryByContact(request));

           return SaleSummaryConverter.FromServices86(response.Response);
        }

        #endregion
    }
}
