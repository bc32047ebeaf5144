namespace ZenreTix.Services85
{
    [Agent("Sale Agent", "Interface for the Sale Agent. Sale data services")]
    public interface ISaleAgent : IAgent
    {
        ZenreTix.Services85.SaleEntity CreateDefaultSaleEntity();
        ZenreTix.Services85.SaleEntity SaveSaleEntity(ZenreTix.Services85.SaleEntity saleEntity);
        void DeleteSaleEntity(int saleEntityId);
        ZenreTix.Services85.SaleStakeholder CreateDefaultSaleStakeholder();
        ZenreTix.Services85.SaleStakeholder SaveSaleStakeholder(ZenreTix.Services85.SaleStakeholder saleStakeholder);
        void DeleteSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services85.SaleSummary CreateDefaultSaleSummary();
        ZenreTix.Services85.Sale GetSale(int saleId);
        ZenreTix.Services85.SaleEntity GetSaleEntity(int saleEntityId);
        bool HasGuide(int saleId);
        System.DateTime GetNextDueDate(int saleId);
        void BatchUpdateNextDueDate();
        int GetNextSaleStage(int saleId, bool includeCurrentStage);
        bool HasGuideActivities(int saleId);
        bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId);
        int GetProbabilityFromStage(int stageId);
        bool IsNumberValid(int contactId, string number);
        void AddSaleStakeholders(int saleId, ZenreTix.Services85.SaleStakeholder[] saleStakeholders);
        void DeleteSaleStakeholders(int[] saleStakeholderIds);
        bool HasStakeholderSetting(int saleId);
        ZenreTix.Services85.Sale[] GetSaleList(int[] saleIds);
        ZenreTix.Services85.Sale[] GetMyOpportunities(int count);
        ZenreTix.Services85.Sale[] GetRecentSales(int amountLimit, int count);
        ZenreTix.Services85.Sale[] GetUpcomingSales(int weightedAmountLimit, int count);
        ZenreTix.Services85.Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, ZenreTix.Services85.SaleStatus status);
        ZenreTix.Services85.Sale[] GetOpenSalesForContact(int contactId);
        void SetAsSold(int[] saleIds);
        void SetAsLost(int[] saleIds);
        ZenreTix.Services85.SaleStakeholder GetSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services85.SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds);
        ZenreTix.Services85.SaleStakeholder[] GetSaleStakeholders(int saleId);
        ZenreTix.Services85.SaleStakeholder[] UpdateSaleStakeholders(ZenreTix.Services85.SaleStakeholder[] stakeholders);
        ZenreTix.Services85.SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds);
        ZenreTix.Services85.SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services85.SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services85.SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate);
    }
}
