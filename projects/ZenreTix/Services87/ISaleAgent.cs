namespace ZenreTix.Services87
{
    [Agent("Sale Agent", "Interface for the Sale Agent. Sale data services")]
    public interface ISaleAgent : IAgent
    {
        ZenreTix.Services87.SaleEntity CreateDefaultSaleEntity();
        ZenreTix.Services87.SaleEntity SaveSaleEntity(ZenreTix.Services87.SaleEntity saleEntity);
        void DeleteSaleEntity(int saleEntityId);
        ZenreTix.Services87.SaleStakeholder CreateDefaultSaleStakeholder();
        ZenreTix.Services87.SaleStakeholder SaveSaleStakeholder(ZenreTix.Services87.SaleStakeholder saleStakeholder);
        void DeleteSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services87.SaleSummary CreateDefaultSaleSummary();
        ZenreTix.Services87.Sale GetSale(int saleId);
        ZenreTix.Services87.SaleEntity GetSaleEntity(int saleEntityId);
        bool HasGuide(int saleId);
        System.DateTime GetNextDueDate(int saleId);
        void BatchUpdateNextDueDate();
        int GetNextSaleStage(int saleId, bool includeCurrentStage);
        bool HasGuideActivities(int saleId);
        bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId);
        int GetProbabilityFromStage(int stageId);
        bool IsNumberValid(int contactId, string number);
        void AddSaleStakeholders(int saleId, ZenreTix.Services87.SaleStakeholder[] saleStakeholders);
        void DeleteSaleStakeholders(int[] saleStakeholderIds);
        bool HasStakeholderSetting(int saleId);
        ZenreTix.Services87.Sale[] GetSaleList(int[] saleIds);
        ZenreTix.Services87.Sale[] GetMyOpportunities(int count);
        ZenreTix.Services87.Sale[] GetRecentSales(int amountLimit, int count);
        ZenreTix.Services87.Sale[] GetUpcomingSales(int weightedAmountLimit, int count);
        ZenreTix.Services87.Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, ZenreTix.Services87.SaleStatus status);
        ZenreTix.Services87.Sale[] GetOpenSalesForContact(int contactId);
        void SetAsSold(int[] saleIds);
        void SetAsLost(int[] saleIds);
        ZenreTix.Services87.SaleStakeholder GetSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services87.SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds);
        ZenreTix.Services87.SaleStakeholder[] GetSaleStakeholders(int saleId);
        ZenreTix.Services87.SaleStakeholder[] UpdateSaleStakeholders(ZenreTix.Services87.SaleStakeholder[] stakeholders);
        ZenreTix.Services87.SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds);
        ZenreTix.Services87.SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services87.SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services87.SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate);
    }
}
