/*
 * Exposes sale operations under the Services88 contract by handing every call to the inner agent
 * supplied by AgentBase as InnerAgent. Calls take one of three shapes: reads convert the inner
 * result out, saves and updates convert the argument in and the result out, and deletes and
 * commands with plain-value arguments forward without conversion. The class declares no fields of
 * its own, so each method stands alone and no call order is required.
 */
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services88 
{
    /// <summary>
    /// Versioned facade over the internal sale agent; entity, stakeholder, sale, summary and status
    /// types go through their converters, while ids, counts, dates, booleans and strings pass
    /// straight through.
    /// </summary>
    public class SaleAgent
        :
            AgentBase<ZenreTix.CRM.Services.ISaleAgent>
        ,
            ISaleAgent
    {
        /// <summary>
        /// Only builds and converts a default entity; nothing is saved by this call.
        /// </summary>
        public SaleEntity CreateDefaultSaleEntity()
        {
            return SaleEntityConverter.ToServices88(InnerAgent.CreateDefaultSaleEntity());
        }
        
        public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
        {
            // The saved entity is converted back from the inner agent's result, so any values that
            // agent sets are visible to the caller.
            return SaleEntityConverter.ToServices88(InnerAgent.SaveSaleEntity(SaleEntityConverter.FromServices88(saleEntity)));
        }
        
        /// <summary>
        /// The id is forwarded unchanged, so what happens for an unknown id depends on the inner
        /// agent.
        /// </summary>
        public void DeleteSaleEntity(int saleEntityId)
        {
            InnerAgent.DeleteSaleEntity(saleEntityId);
        }
        
        public SaleStakeholder CreateDefaultSaleStakeholder()
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.CreateDefaultSaleStakeholder());
        }
        
        /// <summary>
        /// Same round trip as SaveSaleEntity, so the caller gets the converted result of the inner
        /// save rather than its own instance.
        /// </summary>
        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.SaveSaleStakeholder(SaleStakeholderConverter.FromServices88(saleStakeholder)));
        }
        
        /// <summary>
        /// Removes a single stakeholder; DeleteSaleStakeholders below takes an id array for the
        /// same kind of removal.
        /// </summary>
        public void DeleteSaleStakeholder(int saleStakeholderId)
        {
            InnerAgent.DeleteSaleStakeholder(saleStakeholderId);
        }
        
        /// <summary>
        /// Like the other CreateDefault methods, this only converts the inner agent's default
        /// object.
        /// </summary>
        public SaleSummary CreateDefaultSaleSummary()
        {
            return SaleSummaryConverter.ToServices88(InnerAgent.CreateDefaultSaleSummary());
        }
        
        /// <summary>
        /// This returns a Sale through SaleConverter, while GetSaleEntity returns a SaleEntity
        /// through SaleEntityConverter, so the two id lookups produce different contract types.
        /// </summary>
        public Sale GetSale(int saleId)
        {
            return SaleConverter.ToServices88(InnerAgent.GetSale(saleId));
        }
        
        public SaleEntity GetSaleEntity(int saleEntityId)
        {
            return SaleEntityConverter.ToServices88(InnerAgent.GetSaleEntity(saleEntityId));
        }
        
        /// <summary>
        /// The boolean comes straight from the inner agent, with no conversion.
        /// </summary>
        public bool HasGuide(int saleId)
        {
            return InnerAgent.HasGuide(saleId);
        }
        
        public DateTime GetNextDueDate(int saleId)
        {
            // DateTime is shared by both contracts, so the inner agent's value is returned as it
            // is.
            return InnerAgent.GetNextDueDate(saleId);
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so all of the batch work and its errors come
        /// from the inner agent.
        /// </summary>
        public void BatchUpdateNextDueDate()
        {
            InnerAgent.BatchUpdateNextDueDate();
        }
        
        /// <summary>
        /// The stage is returned as a raw integer id, and includeCurrentStage is forwarded without
        /// interpretation.
        /// </summary>
        public int GetNextSaleStage(int saleId, bool includeCurrentStage)
        {
            return InnerAgent.GetNextSaleStage(saleId, includeCurrentStage);
        }
        
        public bool HasGuideActivities(int saleId)
        {
            return InnerAgent.HasGuideActivities(saleId);
        }
        
        /// <summary>
        /// The appointment id goes through unchanged, and the inner agent's answer is returned as
        /// is.
        /// </summary>
        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
        {
            return InnerAgent.OfferAutoNextStageOnApppointmentCompleted(appointmentId);
        }
        
        /// <summary>
        /// The probability is a plain int, so no converter is needed.
        /// </summary>
        public int GetProbabilityFromStage(int stageId)
        {
            return InnerAgent.GetProbabilityFromStage(stageId);
        }
        
        /// <summary>
        /// Neither the contact id nor the number string is checked here before forwarding.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            return InnerAgent.IsNumberValid(contactId, number);
        }
        
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
        {
            // Only the stakeholder array needs conversion; saleId goes through unchanged.
            InnerAgent.AddSaleStakeholders(saleId, SaleStakeholderConverter.FromServices88(saleStakeholders));
        }
        
        /// <summary>
        /// The whole array goes to the inner agent in one call rather than being split into single
        /// deletes.
        /// </summary>
        public void DeleteSaleStakeholders(int[] saleStakeholderIds)
        {
            InnerAgent.DeleteSaleStakeholders(saleStakeholderIds);
        }
        
        /// <summary>
        /// Another plain pass-through of a boolean answer for one sale.
        /// </summary>
        public bool HasStakeholderSetting(int saleId)
        {
            return InnerAgent.HasStakeholderSetting(saleId);
        }
        
        public StringDictionary ValidateSaleEntity(SaleEntity saleEntity)
        {
            // The validation result is a dictionary type, so it uses CustomConverters rather than
            // a per-entity converter.
            return CustomConverters.ToServices88(InnerAgent.ValidateSaleEntity(SaleEntityConverter.FromServices88(saleEntity)));
        }
        
        /// <summary>
        /// The array overload of SaleConverter converts the whole inner result in one call.
        /// </summary>
        public Sale[] GetSaleList(int[] saleIds)
        {
            return SaleConverter.ToServices88(InnerAgent.GetSaleList(saleIds));
        }
        
        /// <summary>
        /// Only the count goes to the inner agent; which opportunities count as "my" ones is
        /// decided there.
        /// </summary>
        public Sale[] GetMyOpportunities(int count)
        {
            return SaleConverter.ToServices88(InnerAgent.GetMyOpportunities(count));
        }
        
        /// <summary>
        /// The amount limit and count are forwarded unchanged, and how they filter is defined by
        /// the inner agent.
        /// </summary>
        public Sale[] GetRecentSales(int amountLimit, int count)
        {
            return SaleConverter.ToServices88(InnerAgent.GetRecentSales(amountLimit, count));
        }
        
        /// <summary>
        /// This matches GetRecentSales but passes a weighted amount limit instead.
        /// </summary>
        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
        {
            return SaleConverter.ToServices88(InnerAgent.GetUpcomingSales(weightedAmountLimit, count));
        }
        
        public Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, SaleStatus status)
        {
            // Only the status is mapped to the internal enum; the dates and amount limit pass
            // through as given.
            return SaleConverter.ToServices88(InnerAgent.GetSalesByDate(fromDate, toDate, amountLimit, SaleStatusConverter.FromServices88(status)));
        }
        
        /// <summary>
        /// The contact id is forwarded, and the resulting sales array is converted out.
        /// </summary>
        public Sale[] GetOpenSalesForContact(int contactId)
        {
            return SaleConverter.ToServices88(InnerAgent.GetOpenSalesForContact(contactId));
        }
        
        public void SetAsSold(int[] saleIds)
        {
            // The id array goes straight to the inner agent, with no conversion or checks here.
            InnerAgent.SetAsSold(saleIds);
        }
        
        /// <summary>
        /// Like SetAsSold, the ids go straight through with no checks here.
        /// </summary>
        public void SetAsLost(int[] saleIds)
        {
            InnerAgent.SetAsLost(saleIds);
        }
        
        /// <summary>
        /// The onlyOpenSales flag is passed to the inner agent and not applied here.
        /// </summary>
        public Sale[] GetSalesFromContact(int contactId, bool onlyOpenSales)
        {
            return SaleConverter.ToServices88(InnerAgent.GetSalesFromContact(contactId, onlyOpenSales));
        }
        
        public Sale[] GetSalesFromPerson(int personId, bool onlyOpenSales)
        {
            return SaleConverter.ToServices88(InnerAgent.GetSalesFromPerson(personId, onlyOpenSales));
        }
        
        /// <summary>
        /// Single lookup; the array forms below use the same converter's array overload.
        /// </summary>
        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.GetSaleStakeholder(saleStakeholderId));
        }
        
        /// <summary>
        /// This and GetSaleStakeholderById both take id arrays but call different inner methods, so
        /// they can behave differently.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.GetSaleStakeholderList(saleStakeholderIds));
        }
        
        /// <summary>
        /// Looks stakeholders up by sale rather than by stakeholder id.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholders(int saleId)
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.GetSaleStakeholders(saleId));
        }
        
        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
        {
            // The returned stakeholders are the inner agent's result converted back, so they may
            // differ from the input array.
            return SaleStakeholderConverter.ToServices88(InnerAgent.UpdateSaleStakeholders(SaleStakeholderConverter.FromServices88(stakeholders)));
        }
        
        /// <summary>
        /// Forwards the ids to the inner method of the same name and converts the result array.
        /// </summary>
        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
        {
            return SaleStakeholderConverter.ToServices88(InnerAgent.GetSaleStakeholderById(saleStakeholderIds));
        }
        
        /// <summary>
        /// The dates pass through unchanged, so how the range bounds are treated is up to the inner
        /// agent.
        /// </summary>
        public SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.ToServices88(InnerAgent.GetSummaryByAssociate(associateId, fromDate, toDate));
        }
        
        /// <summary>
        /// Same shape as GetSummaryByAssociate, keyed by group id instead.
        /// </summary>
        public SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.ToServices88(InnerAgent.GetSummaryByGroup(groupId, fromDate, toDate));
        }
        
        /// <summary>
        /// Same shape again, keyed by contact id, with the summary converted out.
        /// </summary>
        public SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
        {
            return SaleSummaryConverter.ToServices88(InnerAgent.GetSummaryByContact(contactId, fromDate, toDate));
        }
    }
}
