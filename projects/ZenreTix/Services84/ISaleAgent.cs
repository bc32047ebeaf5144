namespace ZenreTix.Services84
{
    [Agent("Sale Agent", "Interface for the Sale Agent. Sale data services")]
    public interface ISaleAgent : IAgent
    {
        ZenreTix.Services84.SaleEntity CreateDefaultSaleEntity();
        ZenreTix.Services84.SaleEntity SaveSaleEntity(ZenreTix.Services84.SaleEntity saleEntity);
        void DeleteSaleEntity(int saleEntityId);
        ZenreTix.Services84.SaleStakeholder CreateDefaultSaleStakeholder();
        ZenreTix.Services84.SaleStakeholder SaveSaleStakeholder(ZenreTix.Services84.SaleStakeholder saleStakeholder);
        void DeleteSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services84.SaleSummary CreateDefaultSaleSummary();
        ZenreTix.Services84.Sale GetSale(int saleId);
        ZenreTix.Services84.SaleEntity GetSaleEntity(int saleEntityId);
        bool HasGuide(int saleId);
        System.DateTime GetNextDueDate(int saleId);
        void BatchUpdateNextDueDate();
        int GetNextSaleStage(int saleId, bool includeCurrentStage);
        bool HasGuideActivities(int saleId);
        bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId);
        int GetProbabilityFromStage(int stageId);
        bool IsNumberValid(int contactId, string number);
        void AddSaleStakeholders(int saleId, ZenreTix.Services84.SaleStakeholder[] saleStakeholders);
        void DeleteSaleStakeholders(int[] saleStakeholderIds);
        bool HasStakeholderSetting(int saleId);
        ZenreTix.Services84.Sale[] GetSaleList(int[] saleIds);
        ZenreTix.Services84.Sale[] GetMyOpportunities(int count);
        ZenreTix.Services84.Sale[] GetRecentSales(int amountLimit, int count);
        ZenreTix.Services84.Sale[] GetUpcomingSales(int weightedAmountLimit, int count);
        ZenreTix.Services84.Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, ZenreTix.Services84.SaleStatus status);
        ZenreTix.Services84.Sale[] GetOpenSalesForContact(int contactId);
        void SetAsSold(int[] saleIds);
        void SetAsLost(int[] saleIds);
        ZenreTix.Services84.SaleStakeholder GetSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services84.SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds);
        ZenreTix.Services84.SaleStakeholder[] GetSaleStakeholders(int saleId);
        ZenreTix.Services84.SaleStakeholder[] UpdateSaleStakeholders(ZenreTix.Services84.SaleStakeholder[] stakeholders);
        ZenreTix.Services84.SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds);
        ZenreTix.Services84.SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services84.SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services84.SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate);
    }
}
