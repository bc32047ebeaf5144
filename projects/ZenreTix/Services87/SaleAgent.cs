/*
 * Exposes a wrapped CRM sale agent through this namespace's interface, covering sales, sale
 * entities, stakeholders and summaries. Each method makes one call to the same-named method on
 * InnerAgent from AgentBase. Object arguments pass through their converter's FromServices87 and
 * object results through ToServices87. Ids, counts, flags and DateTime values pass unchanged.
 * There is no try/catch, so an exception from the inner agent or a converter reaches the caller,
 * and nothing is cached between calls.
 */
#region usings

using System;
using ZenreTix.Services87;
using ZenreTix.Services87.Converters;
using ZenreTix.CRM.Services;
using ISaleAgent = ZenreTix.Services87.ISaleAgent;

#endregion usings

namespace ZenreTix.Services87
{
	/// <summary>
	/// The alias for ISaleAgent makes the implemented interface the Services87 one, while the
	/// generic argument names the CRM interface in full.
	/// </summary>
	public class SaleAgent : AgentBase<ZenreTix.CRM.Services.ISaleAgent>, ISaleAgent
	{
		#region ISaleAgent implementation
    public SaleEntity CreateDefaultSaleEntity( )
    {
       return SaleEntityConverter.ToServices87( InnerAgent.CreateDefaultSaleEntity());
    }

    /// <summary>
    /// The entity returned is the inner save's result, converted back, so callers should keep it
    /// rather than the object they passed in.
    /// </summary>
    public SaleEntity SaveSaleEntity( SaleEntity saleEntity )
    {
       return SaleEntityConverter.ToServices87( InnerAgent.SaveSaleEntity( SaleEntityConverter.FromServices87(saleEntity)));
    }

    public void DeleteSaleEntity( int saleEntityId )
    {
       InnerAgent.DeleteSaleEntity(saleEntityId);
    }

    public SaleStakeholder CreateDefaultSaleStakeholder( )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.CreateDefaultSaleStakeholder());
    }

    public SaleStakeholder SaveSaleStakeholder( SaleStakeholder saleStakeholder )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.SaveSaleStakeholder( SaleStakeholderConverter.FromServices87(saleStakeholder)));
    }

    public void DeleteSaleStakeholder( int saleStakeholderId )
    {
       InnerAgent.DeleteSaleStakeholder(saleStakeholderId);
    }

    public SaleSummary CreateDefaultSaleSummary( )
    {
       return SaleSummaryConverter.ToServices87( InnerAgent.CreateDefaultSaleSummary());
    }

    public Sale GetSale( int saleId )
    {
       return SaleConverter.ToServices87( InnerAgent.GetSale(saleId));
    }

    public SaleEntity GetSaleEntity( int saleEntityId )
    {
       return SaleEntityConverter.ToServices87( InnerAgent.GetSaleEntity(saleEntityId));
    }

    public bool HasGuide( int saleId )
    {
       return InnerAgent.HasGuide(saleId);
    }

    /// <summary>
    /// The DateTime comes back from the inner agent with no conversion, so its Kind and time zone
    /// are whatever the inner agent produced.
    /// </summary>
    public DateTime GetNextDueDate( int saleId )
    {
       return InnerAgent.GetNextDueDate(saleId);
    }

    public void BatchUpdateNextDueDate( )
    {
       InnerAgent.BatchUpdateNextDueDate();
    }

    public int GetNextSaleStage( int saleId, bool includeCurrentStage )
    {
       return InnerAgent.GetNextSaleStage(saleId,includeCurrentStage);
    }

    public bool HasGuideActivities( int saleId )
    {
       return InnerAgent.HasGuideActivities(saleId);
    }

    public bool OfferAutoNextStageOnApppointmentCompleted( int appointmentId )
    {
       return InnerAgent.OfferAutoNextStageOnApppointmentCompleted(appointmentId);
    }

    public int GetProbabilityFromStage( int stageId )
    {
       return InnerAgent.GetProbabilityFromStage(stageId);
    }

    public bool IsNumberValid( int contactId, string number )
    {
       return InnerAgent.IsNumberValid(contactId,number);
    }

    /// <summary>
    /// The stakeholder array is converted as a whole by the array overload of FromServices87 and
    /// handed on with saleId. The method returns nothing, so the caller gets no stored copies back.
    /// </summary>
    public void AddSaleStakeholders( int saleId, SaleStakeholder[] saleStakeholders )
    {
       InnerAgent.AddSaleStakeholders(saleId, SaleStakeholderConverter.FromServices87(saleStakeholders));
    }

    public void DeleteSaleStakeholders( int[] saleStakeholderIds )
    {
       InnerAgent.DeleteSaleStakeholders(saleStakeholderIds);
    }

    public bool HasStakeholderSetting( int saleId )
    {
       return InnerAgent.HasStakeholderSetting(saleId);
    }

    public Sale[] GetSaleList( int[] saleIds )
    {
       return SaleConverter.ToServices87( InnerAgent.GetSaleList(saleIds));
    }

    public Sale[] GetMyOpportunities( int count )
    {
       return SaleConverter.ToServices87( InnerAgent.GetMyOpportunities(count));
    }

    public Sale[] GetRecentSales( int amountLimit, int count )
    {
       return SaleConverter.ToServices87( InnerAgent.GetRecentSales(amountLimit,count));
    }

    public Sale[] GetUpcomingSales( int weightedAmountLimit, int count )
    {
       return SaleConverter.ToServices87( InnerAgent.GetUpcomingSales(weightedAmountLimit,count));
    }

    /// <summary>
    /// Only status is translated here, by SaleStatusConverter. The two dates and amountLimit are
    /// forwarded exactly as given.
    /// </summary>
    public Sale[] GetSalesByDate( DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status )
    {
       return SaleConverter.ToServices87( InnerAgent.GetSalesByDate(fromDate,toDate,amountLimit, SaleStatusConverter.FromServices87(status)));
    }

    public Sale[] GetOpenSalesForContact( int contactId )
    {
       return SaleConverter.ToServices87( InnerAgent.GetOpenSalesForContact(contactId));
    }

    /// <summary>
    /// SetAsSold and SetAsLost hand the id array on unchanged and return nothing, so no updated
    /// sales come back to the caller.
    /// </summary>
    public void SetAsSold( int[] saleIds )
    {
       InnerAgent.SetAsSold(saleIds);
    }

    public void SetAsLost( int[] saleIds )
    {
       InnerAgent.SetAsLost(saleIds);
    }

    public SaleStakeholder GetSaleStakeholder( int saleStakeholderId )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.GetSaleStakeholder(saleStakeholderId));
    }

    public SaleStakeholder[] GetSaleStakeholderList( int[] saleStakeholderIds )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.GetSaleStakeholderList(saleStakeholderIds));
    }

    public SaleStakeholder[] GetSaleStakeholders( int saleId )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.GetSaleStakeholders(saleId));
    }

    /// <summary>
    /// Unlike AddSaleStakeholders, this returns the inner agent's stakeholders after conversion, so
    /// the caller receives the versions the inner agent produced.
    /// </summary>
    public SaleStakeholder[] UpdateSaleStakeholders( SaleStakeholder[] stakeholders )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.UpdateSaleStakeholders( SaleStakeholderConverter.FromServices87(stakeholders)));
    }

    public SaleStakeholder[] GetSaleStakeholderById( int[] saleStakeholderIds )
    {
       return SaleStakeholderConverter.ToServices87( InnerAgent.GetSaleStakeholderById(saleStakeholderIds));
    }

    /// <summary>
    /// The three summary methods differ only in which id they pass. fromDate and toDate go through
    /// unchanged, and the single SaleSummary result is converted.
    /// </summary>
    public SaleSummary GetSummaryByAssociate( int associateId, DateTime fromDate, DateTime toDate )
    {
       return SaleSummaryConverter.ToServices87( InnerAgent.GetSummaryByAssociate(associateId,fromDate,toDate));
    }

    public SaleSummary GetSummaryByGroup( int groupId, DateTime fromDate, DateTime toDate )
    {
       return SaleSummaryConverter.ToServices87( InnerAgent.GetSummaryByGroup(groupId,fromDate,toDate));
    }

    public SaleSummary GetSummaryByContact( int contactId, DateTime fromDate, DateTime toDate )
    {
       return SaleSummaryConverter.ToServices87( InnerAgent.GetSummaryByContact(contactId,fromDate,toDate));
    }

		#endregion ISaleAgent implementation
	}
}
