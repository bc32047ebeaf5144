/*
 * Lets Services85 callers work with sales, sale entities, stakeholders and summaries by handing
 * each method to the InnerAgent member inherited from AgentBase. Object parameters are converted
 * with FromServices85 on the way in, and results with ToServices85 on the way out, using one
 * converter per type. Ids, dates, counts, bools and int arrays of ids go through untouched. No
 * fields are kept here, so the methods do not share state and none needs another to run first.
 */
using System;

using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class SaleAgent : AgentBase<ZenreTix.CRM.Services.ISaleAgent>, ISaleAgent
  {
    public SaleEntity CreateDefaultSaleEntity()
    {
      return SaleEntityConverter.ToServices85(InnerAgent.CreateDefaultSaleEntity());
    }
    
    public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
    {
      // The entity is converted down and saved, and the inner agent's returned entity is converted
      // back. The caller gets that returned object, not its own argument.
      return SaleEntityConverter.ToServices85(InnerAgent.SaveSaleEntity(SaleEntityConverter.FromServices85(saleEntity)));
    }
    
    public void DeleteSaleEntity(int saleEntityId)
    {
      InnerAgent.DeleteSaleEntity(saleEntityId);
    }
    
    public SaleStakeholder CreateDefaultSaleStakeholder()
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.CreateDefaultSaleStakeholder());
    }
    
    public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.SaveSaleStakeholder(SaleStakeholderConverter.FromServices85(saleStakeholder)));
    }
    
    public void DeleteSaleStakeholder(int saleStakeholderId)
    {
      InnerAgent.DeleteSaleStakeholder(saleStakeholderId);
    }
    
    public SaleSummary CreateDefaultSaleSummary()
    {
      return SaleSummaryConverter.ToServices85(InnerAgent.CreateDefaultSaleSummary());
    }
    
    public Sale GetSale(int saleId)
    {
      return SaleConverter.ToServices85(InnerAgent.GetSale(saleId));
    }
    
    public SaleEntity GetSaleEntity(int saleEntityId)
    {
      return SaleEntityConverter.ToServices85(InnerAgent.GetSaleEntity(saleEntityId));
    }
    
    public Boolean HasGuide(int saleId)
    {
      // Primitive results such as this Boolean are returned exactly as the inner agent gives them,
      // with no converter involved.
      return InnerAgent.HasGuide(saleId);
    }
    
    public DateTime GetNextDueDate(int saleId)
    {
      return InnerAgent.GetNextDueDate(saleId);
    }
    
    public void BatchUpdateNextDueDate()
    {
      InnerAgent.BatchUpdateNextDueDate();
    }
    
    public int GetNextSaleStage(int saleId, Boolean includeCurrentStage)
    {
      return InnerAgent.GetNextSaleStage(saleId, includeCurrentStage);
    }
    
    public Boolean HasGuideActivities(int saleId)
    {
      return InnerAgent.HasGuideActivities(saleId);
    }
    
    public Boolean OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
    {
      return InnerAgent.OfferAutoNextStageOnApppointmentCompleted(appointmentId);
    }
    
    public int GetProbabilityFromStage(int stageId)
    {
      return InnerAgent.GetProbabilityFromStage(stageId);
    }
    
    public Boolean IsNumberValid(int contactId, string number)
    {
      return InnerAgent.IsNumberValid(contactId, number);
    }
    
    public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
    {
      // Only the stakeholder array is converted, through the array overload of FromServices85.
      // saleId goes as given, and the method returns nothing to convert.
      InnerAgent.AddSaleStakeholders(saleId, SaleStakeholderConverter.FromServices85(saleStakeholders));
    }
    
    public void DeleteSaleStakeholders(int[] saleStakeholderIds)
    {
      InnerAgent.DeleteSaleStakeholders(saleStakeholderIds);
    }
    
    public Boolean HasStakeholderSetting(int saleId)
    {
      return InnerAgent.HasStakeholderSetting(saleId);
    }
    
    public Sale[] GetSaleList(int[] saleIds)
    {
      return SaleConverter.ToServices85(InnerAgent.GetSaleList(saleIds));
    }
    
    public Sale[] GetMyOpportunities(int count)
    {
      // count is forwarded unchanged with no check here, and the Sale array that comes back is
      // converted in one call.
      return SaleConverter.ToServices85(InnerAgent.GetMyOpportunities(count));
    }
    
    public Sale[] GetRecentSales(int amountLimit, int count)
    {
      return SaleConverter.ToServices85(InnerAgent.GetRecentSales(amountLimit, count));
    }
    
    public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
    {
      return SaleConverter.ToServices85(InnerAgent.GetUpcomingSales(weightedAmountLimit, count));
    }
    
    public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
    {
      // Of the four arguments only status is converted, through SaleStatusConverter. The dates and
      // amountLimit are handed on as given, so no check between fromDate and toDate is made here.
      return SaleConverter.ToServices85(InnerAgent.GetSalesByDate(fromDate, toDate, amountLimit, SaleStatusConverter.FromServices85(status)));
    }
    
    public Sale[] GetOpenSalesForContact(int contactId)
    {
      return SaleConverter.ToServices85(InnerAgent.GetOpenSalesForContact(contactId));
    }
    
    public void SetAsSold(int[] saleIds)
    {
      // The ids are forwarded as one array in a single call; nothing here loops over them or
      // reports a result per sale.
      InnerAgent.SetAsSold(saleIds);
    }
    
    public void SetAsLost(int[] saleIds)
    {
      InnerAgent.SetAsLost(saleIds);
    }
    
    public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.GetSaleStakeholder(saleStakeholderId));
    }
    
    public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.GetSaleStakeholderList(saleStakeholderIds));
    }
    
    public SaleStakeholder[] GetSaleStakeholders(int saleId)
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.GetSaleStakeholders(saleId));
    }
    
    public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
    {
      // Unlike AddSaleStakeholders, this returns the stakeholders the inner agent hands back after
      // updating, converted again, so the result is not the caller's array.
      return SaleStakeholderConverter.ToServices85(InnerAgent.UpdateSaleStakeholders(SaleStakeholderConverter.FromServices85(stakeholders)));
    }
    
    public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
    {
      return SaleStakeholderConverter.ToServices85(InnerAgent.GetSaleStakeholderById(saleStakeholderIds));
    }
    
    public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
    {
      // The associate, group and contact summaries share one shape: an id and a date range
      // forwarded as they are, and a SaleSummary converted on return.
      return SaleSummaryConverter.ToServices85(InnerAgent.GetSummaryByAssociate(associateId, fromDate, toDate));
    }
    
    public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
    {
      return SaleSummaryConverter.ToServices85(InnerAgent.GetSummaryByGroup(groupId, fromDate, toDate));
    }
    
    public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
    {
      return SaleSummaryConverter.ToServices85(InnerAgent.GetSummaryByContact(contactId, fromDate, toDate));
    }
    
  }
}
