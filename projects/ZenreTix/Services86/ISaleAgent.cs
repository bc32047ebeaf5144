namespace ZenreTix.Services86
{
    [Agent("Sale Agent", "Interface for the Sale Agent. Sale data services")]
    public interface ISaleAgent : IAgent
    {
        ZenreTix.Services86.SaleEntity CreateDefaultSaleEntity();
        ZenreTix.Services86.SaleEntity SaveSaleEntity(ZenreTix.Services86.SaleEntity saleEntity);
        void DeleteSaleEntity(int saleEntityId);
        ZenreTix.Services86.SaleStakeholder CreateDefaultSaleStakeholder();
        ZenreTix.Services86.SaleStakeholder SaveSaleStakeholder(ZenreTix.Services86.SaleStakeholder saleStakeholder);
        void DeleteSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services86.SaleSummary CreateDefaultSaleSummary();
        ZenreTix.Services86.Sale GetSale(int saleId);
        ZenreTix.Services86.SaleEntity GetSaleEntity(int saleEntityId);
        bool HasGuide(int saleId);
        System.DateTime GetNextDueDate(int saleId);
        void BatchUpdateNextDueDate();
        int GetNextSaleStage(int saleId, bool includeCurrentStage);
        bool HasGuideActivities(int saleId);
        bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId);
        int GetProbabilityFromStage(int stageId);
        bool IsNumberValid(int contactId, string number);
        void AddSaleStakeholders(int saleId, ZenreTix.Services86.SaleStakeholder[] saleStakeholders);
        void DeleteSaleStakeholders(int[] saleStakeholderIds);
        bool HasStakeholderSetting(int saleId);
        ZenreTix.Services86.Sale[] GetSaleList(int[] saleIds);
        ZenreTix.Services86.Sale[] GetMyOpportunities(int count);
        ZenreTix.Services86.Sale[] GetRecentSales(int amountLimit, int count);
        ZenreTix.Services86.Sale[] GetUpcomingSales(int weightedAmountLimit, int count);
        ZenreTix.Services86.Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, ZenreTix.Services86.SaleStatus status);
        ZenreTix.Services86.Sale[] GetOpenSalesForContact(int contactId);
        void SetAsSold(int[] saleIds);
        void SetAsLost(int[] saleIds);
        ZenreTix.Services86.SaleStakeholder GetSaleStakeholder(int saleStakeholderId);
        ZenreTix.Services86.SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds);
        ZenreTix.Services86.SaleStakeholder[] GetSaleStakeholders(int saleId);
        ZenreTix.Services86.SaleStakeholder[] UpdateSaleStakeholders(ZenreTix.Services86.SaleStakeholder[] stakeholders);
        ZenreTix.Services86.SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds);
        ZenreTix.Services86.SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services86.SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate);
        ZenreTix.Services86.SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate);
    }
}
