/*
 * Forwards sale, stakeholder and summary operations to a remote service, all in one pattern: each
 * method calls the inherited Execute with two lambdas, one that sets fields on the request object
 * and one that invokes the matching service operation. Entities and summaries go through a
 * ToServices87 converter before they are placed on a request, and through FromServices87 after
 * Response is read. Ints, bools, strings, DateTimes and id arrays cross unchanged. The class
 * declares no fields, so any connection state belongs to the SoWcfClient base.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using System;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
   /// <summary>
   /// Adapts ISaleAgent calls to the v87 sale service contract. Each method fills a v87 request
   /// inside Execute, sends it to IWcfSaleService, and where a value comes back, converts the
   /// response into the current data model. The AgentRemote attribute ties this class to ISaleAgent
   /// for ServiceAgentVersion.Services87.
   /// </summary>
   [AgentRemote(typeof(ISaleAgent), ServiceAgentVersion.Services87)] public class SaleAgentWcfProxy : SoWcfClient<IWcfSaleService>, ISaleAgent
   {
      /// <summary>
      /// The request lambda is empty, so the request goes out exactly as constructed; only the
      /// returned v87 entity is converted.
      /// </summary>
      public SaleEntity CreateDefaultSaleEntity()
      {
         return SaleEntityConverter.FromServices87(Execute((WcfSaleService.CreateDefaultSaleEntityRequest request) => { },
            (service, request) => service.CreateDefaultSaleEntity(request)).Response);
      }

      /// <summary>
      /// Round trip: the caller's entity is converted to v87, sent, and the service's reply is
      /// converted back, so the caller receives the object the service returned rather than the one
      /// passed in.
      /// </summary>
      public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
      {
         return SaleEntityConverter.FromServices87(Execute((WcfSaleService.SaveSaleEntityRequest request) =>
            {
               request.SaleEntity = SaleEntityConverter.ToServices87(saleEntity);
            },
            (service, request) => service.SaveSaleEntity(request)).Response);
      }

      /// <summary>
      /// Only the id is sent, and the value Execute returns is discarded, so this method itself
      /// gives the caller nothing back.
      /// </summary>
      public void DeleteSaleEntity(int saleEntityId)
      {
         Execute((WcfSaleService.DeleteSaleEntityRequest request) =>
         {
            request.SaleEntityId = saleEntityId;
         },
            (service, request) => service.DeleteSaleEntity(request));
      }

      /// <summary>
      /// Same shape as CreateDefaultSaleEntity, but the reply goes through
      /// SaleStakeholderConverter.
      /// </summary>
      public SaleStakeholder CreateDefaultSaleStakeholder()
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.CreateDefaultSaleStakeholderRequest request) => { },
            (service, request) => service.CreateDefaultSaleStakeholder(request)).Response);
      }

      /// <summary>
      /// Mirrors SaveSaleEntity: convert in, call SaveSaleStakeholder, convert the reply back.
      /// </summary>
      public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.SaveSaleStakeholderRequest request) =>
            {
               request.SaleStakeholder = SaleStakeholderConverter.ToServices87(saleStakeholder);
            },
            (service, request) => service.SaveSaleStakeholder(request)).Response);
      }

      /// <summary>
      /// Like DeleteSaleEntity, this sends a single id and ignores the result.
      /// </summary>
      public void DeleteSaleStakeholder(int saleStakeholderId)
      {
         Execute((WcfSaleService.DeleteSaleStakeholderRequest request) =>
         {
            request.SaleStakeholderId = saleStakeholderId;
         },
            (service, request) => service.DeleteSaleStakeholder(request));
      }

      /// <summary>
      /// Sends an empty request and converts the returned v87 summary with SaleSummaryConverter.
      /// </summary>
      public SaleSummary CreateDefaultSaleSummary()
      {
         return SaleSummaryConverter.FromServices87(Execute((WcfSaleService.CreateDefaultSaleSummaryRequest request) => { },
            (service, request) => service.CreateDefaultSaleSummary(request)).Response);
      }

      /// <summary>
      /// Uses the single-object SaleConverter.FromServices87; GetSaleList below passes an array to
      /// the same converter name.
      /// </summary>
      public Sale GetSale(int saleId)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetSaleRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.GetSale(request)).Response);
      }

      /// <summary>
      /// Sends only the id and converts the returned v87 entity back to SaleEntity.
      /// </summary>
      public SaleEntity GetSaleEntity(int saleEntityId)
      {
         return SaleEntityConverter.FromServices87(Execute((WcfSaleService.GetSaleEntityRequest request) =>
            {
               request.SaleEntityId = saleEntityId;
            },
            (service, request) => service.GetSaleEntity(request)).Response);
      }

      /// <summary>
      /// Response is already a bool, so it is returned with no converter in between.
      /// </summary>
      public bool HasGuide(int saleId)
      {
         return Execute((WcfSaleService.HasGuideRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.HasGuide(request)).Response;
      }

      /// <summary>
      /// The DateTime in Response is returned as is; no time-zone or kind adjustment is made here.
      /// </summary>
      public DateTime GetNextDueDate(int saleId)
      {
         return Execute((WcfSaleService.GetNextDueDateRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.GetNextDueDate(request)).Response;
      }

      /// <summary>
      /// There are no arguments and no result: the request is empty and the response is dropped, so
      /// all the work of the call happens in the service.
      /// </summary>
      public void BatchUpdateNextDueDate()
      {
         Execute((WcfSaleService.BatchUpdateNextDueDateRequest request) => { },
            (service, request) => service.BatchUpdateNextDueDate(request));
      }

      /// <summary>
      /// Both arguments travel on one request; for saleId 42 and includeCurrentStage true, the
      /// request carries SaleId = 42 and IncludeCurrentStage = true, and the int from Response is
      /// returned unchanged.
      /// </summary>
      public int GetNextSaleStage(int saleId, bool includeCurrentStage)
      {
         return Execute((WcfSaleService.GetNextSaleStageRequest request) =>
            {
               request.SaleId = saleId;
               request.IncludeCurrentStage = includeCurrentStage;
            },
            (service, request) => service.GetNextSaleStage(request)).Response;
      }

      /// <summary>
      /// Same shape as HasGuide, but it calls a different service operation.
      /// </summary>
      public bool HasGuideActivities(int saleId)
      {
         return Execute((WcfSaleService.HasGuideActivitiesRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.HasGuideActivities(request)).Response;
      }

      /// <summary>
      /// The appointment id is the only input, and the bool reply is returned directly.
      /// </summary>
      public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
      {
         return Execute((WcfSaleService.OfferAutoNextStageOnApppointmentCompletedRequest request) =>
            {
               request.AppointmentId = appointmentId;
            },
            (service, request) => service.OfferAutoNextStageOnApppointmentCompleted(request)).Response;
      }

      /// <summary>
      /// The stage id goes out and the int from Response comes back unconverted.
      /// </summary>
      public int GetProbabilityFromStage(int stageId)
      {
         return Execute((WcfSaleService.GetProbabilityFromStageRequest request) =>
            {
               request.StageId = stageId;
            },
            (service, request) => service.GetProbabilityFromStage(request)).Response;
      }

      /// <summary>
      /// Number is copied onto the request as given; this method does no trimming, formatting or
      /// null check.
      /// </summary>
      public bool IsNumberValid(int contactId, string number)
      {
         return Execute((WcfSaleService.IsNumberValidRequest request) =>
            {
               request.ContactId = contactId;
               request.Number = number;
            },
            (service, request) => service.IsNumberValid(request)).Response;
      }

      /// <summary>
      /// The sale id is set raw, while the stakeholder array goes through the array overload of
      /// SaleStakeholderConverter.ToServices87.
      /// </summary>
      public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
      {
         Execute((WcfSaleService.AddSaleStakeholdersRequest request) =>
         {
            request.SaleId = saleId;
            request.SaleStakeholders = SaleStakeholderConverter.ToServices87(saleStakeholders);
         },
            (service, request) => service.AddSaleStakeholders(request));
      }

      /// <summary>
      /// The id array is assigned to the request directly, with no conversion, and the call's
      /// result is discarded.
      /// </summary>
      public void DeleteSaleStakeholders(int[] saleStakeholderIds)
      {
         Execute((WcfSaleService.DeleteSaleStakeholdersRequest request) =>
         {
            request.SaleStakeholderIds = saleStakeholderIds;
         },
            (service, request) => service.DeleteSaleStakeholders(request));
      }

      /// <summary>
      /// The bool answer is taken straight from Response.
      /// </summary>
      public bool HasStakeholderSetting(int saleId)
      {
         return Execute((WcfSaleService.HasStakeholderSettingRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.HasStakeholderSetting(request)).Response;
      }

      /// <summary>
      /// The ids go out as given, and the returned v87 array is converted with SaleConverter's
      /// array overload.
      /// </summary>
      public Sale[] GetSaleList(int[] saleIds)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetSaleListRequest request) =>
            {
               request.SaleIds = saleIds;
            },
            (service, request) => service.GetSaleList(request)).Response);
      }

      /// <summary>
      /// Count is the only input; this method does no clamping or range check before sending it.
      /// </summary>
      public Sale[] GetMyOpportunities(int count)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetMyOpportunitiesRequest request) =>
            {
               request.Count = count;
            },
            (service, request) => service.GetMyOpportunities(request)).Response);
      }

      /// <summary>
      /// Both limits are sent as ints exactly as received; any filtering by them is done by the
      /// service.
      /// </summary>
      public Sale[] GetRecentSales(int amountLimit, int count)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetRecentSalesRequest request) =>
            {
               request.AmountLimit = amountLimit;
               request.Count = count;
            },
            (service, request) => service.GetRecentSales(request)).Response);
      }

      /// <summary>
      /// Same shape as GetRecentSales, but the request field is WeightedAmountLimit instead of
      /// AmountLimit.
      /// </summary>
      public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetUpcomingSalesRequest request) =>
            {
               request.WeightedAmountLimit = weightedAmountLimit;
               request.Count = count;
            },
            (service, request) => service.GetUpcomingSales(request)).Response);
      }

      /// <summary>
      /// Of the four inputs, only status is converted. For example, a range from one date to
      /// another, amountLimit 1000 and some status set FromDate, ToDate and AmountLimit verbatim,
      /// while Status holds SaleStatusConverter.ToServices87(status).
      /// </summary>
      public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetSalesByDateRequest request) =>
            {
               request.FromDate = fromDate;
               request.ToDate = toDate;
               request.AmountLimit = amountLimit;
               // The status enum must pass through its converter to become the v87 type the
               // request field expects.
               request.Status = SaleStatusConverter.ToServices87(status);
            },
            (service, request) => service.GetSalesByDate(request)).Response);
      }

      /// <summary>
      /// The contact id is sent, and the returned array is converted with SaleConverter.
      /// </summary>
      public Sale[] GetOpenSalesForContact(int contactId)
      {
         return SaleConverter.FromServices87(Execute((WcfSaleService.GetOpenSalesForContactRequest request) =>
            {
               request.ContactId = contactId;
            },
            (service, request) => service.GetOpenSalesForContact(request)).Response);
      }

      /// <summary>
      /// Sends the whole id array in one request and ignores the reply.
      /// </summary>
      public void SetAsSold(int[] saleIds)
      {
         Execute((WcfSaleService.SetAsSoldRequest request) =>
         {
            request.SaleIds = saleIds;
         },
            (service, request) => service.SetAsSold(request));
      }

      /// <summary>
      /// Identical in shape to SetAsSold, but it calls the SetAsLost operation.
      /// </summary>
      public void SetAsLost(int[] saleIds)
      {
         Execute((WcfSaleService.SetAsLostRequest request) =>
         {
            request.SaleIds = saleIds;
         },
            (service, request) => service.SetAsLost(request));
      }

      /// <summary>
      /// Single-id lookup whose reply goes through the single-object stakeholder converter.
      /// </summary>
      public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.GetSaleStakeholderRequest request) =>
            {
               request.SaleStakeholderId = saleStakeholderId;
            },
            (service, request) => service.GetSaleStakeholder(request)).Response);
      }

      /// <summary>
      /// Sends the id array unchanged and converts the reply with the array overload.
      /// </summary>
      public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.GetSaleStakeholderListRequest request) =>
            {
               request.SaleStakeholderIds = saleStakeholderIds;
            },
            (service, request) => service.GetSaleStakeholderList(request)).Response);
      }

      /// <summary>
      /// Looks up by sale id rather than by stakeholder ids, and converts the returned array.
      /// </summary>
      public SaleStakeholder[] GetSaleStakeholders(int saleId)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.GetSaleStakeholdersRequest request) =>
            {
               request.SaleId = saleId;
            },
            (service, request) => service.GetSaleStakeholders(request)).Response);
      }

      /// <summary>
      /// Round trip on an array: the input is converted to v87, and whatever array the service
      /// returns is converted back and handed to the caller.
      /// </summary>
      public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.UpdateSaleStakeholdersRequest request) =>
            {
               request.Stakeholders = SaleStakeholderConverter.ToServices87(stakeholders);
            },
            (service, request) => service.UpdateSaleStakeholders(request)).Response);
      }

      /// <summary>
      /// Same request and reply shape as GetSaleStakeholderList, but it calls
      /// GetSaleStakeholderById on the service.
      /// </summary>
      public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
      {
         return SaleStakeholderConverter.FromServices87(Execute((WcfSaleService.GetSaleStakeholderByIdRequest request) =>
            {
               request.SaleStakeholderIds = saleStakeholderIds;
            },
            (service, request) => service.GetSaleStakeholderById(request)).Response);
      }

      /// <summary>
      /// The associate id and both dates are copied unchanged; the reply goes through
      /// SaleSummaryConverter.
      /// </summary>
      public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
      {
         return SaleSummaryConverter.FromServices87(Execute((WcfSaleService.GetSummaryByAssociateRequest request) =>
            {
               request.AssociateId = associateId;
               request.FromDate = fromDate;
               request.ToDate = toDate;
            },
            (service, request) => service.GetSummaryByAssociate(request)).Response);
      }

      /// <summary>
      /// Matches GetSummaryByAssociate except that the key is GroupId.
      /// </summary>
      public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
      {
         return SaleSummaryConverter.FromServices87(Execute((WcfSaleService.GetSummaryByGroupRequest request) =>
            {
               request.GroupId = groupId;
               request.FromDate = fromDate;
               request.ToDate = toDate;
            },
            (service, request) => service.GetSummaryByGroup(request)).Response);
      }

      /// <summary>
      /// Matches GetSummaryByAssociate except that the key is ContactId.
      /// </summary>
      public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
      {
         return SaleSummaryConverter.FromServices87(Execute((WcfSaleService.GetSummaryByContactRequest request) =>
            {
               request.ContactId = contactId;
               request.FromDate = fromDate;
               request.ToDate = toDate;
            },
            (service, request) => service.GetSummaryByContact(request)).Response);
      }
   }
}
