/*
 * Adapts the inner ZenreTix.CRM.Services.ISaleAgent to this namespace's ISaleAgent for sales, sale
 * entities, stakeholders and summaries. Every method calls the matching member of InnerAgent with
 * the same name. Sale-related arguments are converted with the type's FromServices84 on the way
 * in. Returned sale objects and arrays go through ToServices84 on the way out. Booleans, ints,
 * dates, id arrays and void calls pass through unchanged, and the class keeps no state between
 * calls.
 */
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84
{
    public class SaleAgent : AgentBase<ZenreTix.CRM.Services.ISaleAgent>, ISaleAgent
    {
        public SaleEntity CreateDefaultSaleEntity() { return SaleEntityConverter.ToServices84(InnerAgent.CreateDefaultSaleEntity()); }
        /// <summary>
        /// The entity is converted in, saved, and the inner agent's returned entity is converted
        /// back, so the result is a fresh object and the argument is not updated.
        /// </summary>
        public SaleEntity SaveSaleEntity(SaleEntity saleEntity) { return SaleEntityConverter.ToServices84(InnerAgent.SaveSaleEntity(SaleEntityConverter.FromServices84(saleEntity))); }
        public void DeleteSaleEntity(int saleEntityId) { InnerAgent.DeleteSaleEntity(saleEntityId); }
        public SaleStakeholder CreateDefaultSaleStakeholder() { return SaleStakeholderConverter.ToServices84(InnerAgent.CreateDefaultSaleStakeholder()); }
        public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder) { return SaleStakeholderConverter.ToServices84(InnerAgent.SaveSaleStakeholder(SaleStakeholderConverter.FromServices84(saleStakeholder))); }
        public void DeleteSaleStakeholder(int saleStakeholderId) { InnerAgent.DeleteSaleStakeholder(saleStakeholderId); }
        public SaleSummary CreateDefaultSaleSummary() { return SaleSummaryConverter.ToServices84(InnerAgent.CreateDefaultSaleSummary()); }
        /// <summary>
        /// Uses SaleConverter here, while entity calls use SaleEntityConverter, because Sale and
        /// SaleEntity are separate types with their own converters.
        /// </summary>
        public Sale GetSale(int saleId) { return SaleConverter.ToServices84(InnerAgent.GetSale(saleId)); }
        public SaleEntity GetSaleEntity(int saleEntityId) { return SaleEntityConverter.ToServices84(InnerAgent.GetSaleEntity(saleEntityId)); }
        /// <summary>
        /// Plain boolean results need no converter and are returned as the inner agent gives them.
        /// </summary>
        public bool HasGuide(int saleId) { return InnerAgent.HasGuide(saleId); }
        /// <summary>
        /// The DateTime from the inner agent is returned unchanged, with no conversion or time zone
        /// adjustment here.
        /// </summary>
        public System.DateTime GetNextDueDate(int saleId) { return InnerAgent.GetNextDueDate(saleId); }
        public void BatchUpdateNextDueDate() { InnerAgent.BatchUpdateNextDueDate(); }
        public int GetNextSaleStage(int saleId, bool includeCurrentStage) { return InnerAgent.GetNextSaleStage(saleId, includeCurrentStage); }
        public bool HasGuideActivities(int saleId) { return InnerAgent.HasGuideActivities(saleId); }
        public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId) { return InnerAgent.OfferAutoNextStageOnApppointmentCompleted(appointmentId); }
        public int GetProbabilityFromStage(int stageId) { return InnerAgent.GetProbabilityFromStage(stageId); }
        public bool IsNumberValid(int contactId, string number) { return InnerAgent.IsNumberValid(contactId, number); }
        /// <summary>
        /// The stakeholder array goes through the array overload of FromServices84, and because the
        /// method is void, the caller gets nothing back.
        /// </summary>
        public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders) { InnerAgent.AddSaleStakeholders(saleId, SaleStakeholderConverter.FromServices84(saleStakeholders)); }
        public void DeleteSaleStakeholders(int[] saleStakeholderIds) { InnerAgent.DeleteSaleStakeholders(saleStakeholderIds); }
        public bool HasStakeholderSetting(int saleId) { return InnerAgent.HasStakeholderSetting(saleId); }
        public Sale[] GetSaleList(int[] saleIds) { return SaleConverter.ToServices84(InnerAgent.GetSaleList(saleIds)); }
        public Sale[] GetMyOpportunities(int count) { return SaleConverter.ToServices84(InnerAgent.GetMyOpportunities(count)); }
        public Sale[] GetRecentSales(int amountLimit, int count) { return SaleConverter.ToServices84(InnerAgent.GetRecentSales(amountLimit, count)); }
        public Sale[] GetUpcomingSales(int weightedAmountLimit, int count) { return SaleConverter.ToServices84(InnerAgent.GetUpcomingSales(weightedAmountLimit, count)); }
        /// <summary>
        /// SaleStatus is an enum of this namespace and must be converted with SaleStatusConverter
        /// before the inner call. The dates and amountLimit pass through as given.
        /// </summary>
        public Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, SaleStatus status) { return SaleConverter.ToServices84(InnerAgent.GetSalesByDate(fromDate, toDate, amountLimit, SaleStatusConverter.FromServices84(status))); }
        public Sale[] GetOpenSalesForContact(int contactId) { return SaleConverter.ToServices84(InnerAgent.GetOpenSalesForContact(contactId)); }
        /// <summary>
        /// Takes a batch of sale ids that go to the inner agent without conversion; SetAsLost below
        /// works the same way.
        /// </summary>
        public void SetAsSold(int[] saleIds) { InnerAgent.SetAsSold(saleIds); }
        public void SetAsLost(int[] saleIds) { InnerAgent.SetAsLost(saleIds); }
        public SaleStakeholder GetSaleStakeholder(int saleStakeholderId) { return SaleStakeholderConverter.ToServices84(InnerAgent.GetSaleStakeholder(saleStakeholderId)); }
        public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds) { return SaleStakeholderConverter.ToServices84(InnerAgent.GetSaleStakeholderList(saleStakeholderIds)); }
        public SaleStakeholder[] GetSaleStakeholders(int saleId) { return SaleStakeholderConverter.ToServices84(InnerAgent.GetSaleStakeholders(saleId)); }
        /// <summary>
        /// The array is converted in both directions, and the caller gets the inner agent's
        /// returned stakeholders rather than the array it passed in.
        /// </summary>
        public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders) { return SaleStakeholderConverter.ToServices84(InnerAgent.UpdateSaleStakeholders(SaleStakeholderConverter.FromServices84(stakeholders))); }
        public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds) { return SaleStakeholderConverter.ToServices84(InnerAgent.GetSaleStakeholderById(saleStakeholderIds)); }
        /// <summary>
        /// The three summary queries differ only in which id they filter by; each converts the
        /// inner SaleSummary with SaleSummaryConverter.
        /// </summary>
        public SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate) { return SaleSummaryConverter.ToServices84(InnerAgent.GetSummaryByAssociate(associateId, fromDate, toDate)); }
        public SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate) { return SaleSummaryConverter.ToServices84(InnerAgent.GetSummaryByGroup(groupId, fromDate, toDate)); }
        public SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate) { return SaleSummaryConverter.ToServices84(InnerAgent.GetSummaryByContact(contactId, fromDate, toDate)); }
    }
}
