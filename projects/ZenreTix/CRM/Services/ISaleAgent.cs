using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Declares the agent's display name and description for sales.
    /// </summary>
    [Reflection.Agent("Sale Agent",
                       "Interface for the Sale Agent. Sale data services")]
    public interface ISaleAgent : IAgent
    {
        /// <summary>
        /// Creates a default SaleEntity object
        /// </summary>
        /// <returns>The default object</returns>
        SaleEntity CreateDefaultSaleEntity();

        /// <summary>
        /// Saves a SaleEntity object
        /// </summary>
        /// <param name="saleEntity">The object to save</param>
        /// <returns>The new saved object</returns>
        SaleEntity SaveSaleEntity(SaleEntity saleEntity);

        /// <summary>
        /// Deletes a SaleEntity object
        /// </summary>
        /// <param name="saleEntityId">The SaleEntityId of the object to delete</param>
        void DeleteSaleEntity(int saleEntityId);

        /// <summary>
        /// Creates a default SaleStakeholder object
        /// </summary>
        /// <returns>The default object</returns>
        SaleStakeholder CreateDefaultSaleStakeholder();

        /// <summary>
        /// Saves a SaleStakeholder object
        /// </summary>
        /// <param name="saleStakeholder">The object to save</param>
        /// <returns>The new saved object</returns>
        SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder);

        /// <summary>
        /// Deletes a SaleStakeholder object
        /// </summary>
        /// <param name="saleStakeholderId">The SaleStakeholderId of the object to delete</param>
        void DeleteSaleStakeholder(int saleStakeholderId);

        /// <summary>
        /// Creates a default SaleSummary object
        /// </summary>
        /// <returns>The default object</returns>
        SaleSummary CreateDefaultSaleSummary();

        /// <summary>
        /// Get sale by id
        /// </summary>
        /// <param name="saleId">Sale id</param>
        Sale GetSale(int saleId);

        /// <summary>
        /// Get sale entity by id
        /// </summary>
        SaleEntity GetSaleEntity(int saleEntityId);

        /// <summary>
        /// Same name as the project agent's method, but here the id is a sale id.
        /// </summary>
        bool HasGuide(int saleId);

        /// <summary>
        /// Returns a DateTime, so the caller cannot get null back for no due date.
        /// </summary>
        DateTime GetNextDueDate(int saleId);

        /// <summary>
        /// Takes no arguments, so it applies to sales as a whole.
        /// </summary>
        void BatchUpdateNextDueDate();

        /// <summary>
        /// includeCurrentStage lets the current stage count as a candidate.
        /// </summary>
        int GetNextSaleStage(int saleId, bool includeCurrentStage);
        bool HasGuideActivities(int saleId);

        /// <summary>
        /// Takes an appointment id, not a sale id.
        /// </summary>
        bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId);

        /// <summary>
        /// Maps a stage id to an int probability.
        /// </summary>
        int GetProbabilityFromStage(int stageId);

        /// <summary>
        /// The number is checked against a contact id.
        /// </summary>
        bool IsNumberValid(int contactId, string number);

        /// <summary>
        /// Stakeholders are added under one sale id.
        /// </summary>
        void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders);

        /// <summary>
        /// Deletes by stakeholder ids alone.
        /// </summary>
        void DeleteSaleStakeholders(int[] saleStakeholderIds);
        bool HasStakeholderSetting(int saleId);

        /// <summary>
        /// Returns a string dictionary rather than throwing on invalid input.
        /// </summary>
        StringDictionary ValidateSaleEntity(SaleEntity saleEntity);
        Sale[] GetSaleList(int[] saleIds);

        /// <summary>
        /// count limits how many sales are returned.
        /// </summary>
        Sale[] GetMyOpportunities(int count);

        /// <summary>
        /// amountLimit and count are passed as filters on the result.
        /// </summary>
        Sale[] GetRecentSales(int amountLimit, int count);

        /// <summary>
        /// Filters on weighted amount, not plain amount.
        /// </summary>
        Sale[] GetUpcomingSales(int weightedAmountLimit, int count);

        /// <summary>
        /// Date range, amount limit and status are applied together.
        /// </summary>
        Sale[] GetSalesByDate(DateTime fromDate, DateTime toDate, int amountLimit, ZenreTix.Data.SaleStatus status);
        Sale[] GetOpenSalesForContact(int contactId);

        /// <summary>
        /// Batch status change for every id in the array.
        /// </summary>
        void SetAsSold(int[] saleIds);

        /// <summary>
        /// Batch counterpart of SetAsSold.
        /// </summary>
        void SetAsLost(int[] saleIds);

        /// <summary>
        /// Get all sales on one contact
        /// </summary>
        /// <param name="contactId">Contact id</param>
        /// <param name="onlyOpenSales">True if only open sales should be included</param>
        /// <returns>An list of sales</returns>
        Sale[] GetSalesFromContact(int contactId, bool onlyOpenSales);

        /// <summary>
        /// Get all sales on one person
        /// </summary>
        /// <param name="personId">Person id</param>
        /// <param name="onlyOpenSales">True if only open sales should be included</param>
        /// <returns>An list of sales</returns>
        Sale[] GetSalesFromPerson(int personId, bool onlyOpenSales);

        /// <summary>
        /// Single stakeholder by id.
        /// </summary>
        SaleStakeholder GetSaleStakeholder(int saleStakeholderId);

        /// <summary>
        /// Batch lookup by stakeholder ids.
        /// </summary>
        SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds);

        /// <summary>
        /// Get all sale stakeholders on a sale
        /// </summary>
        /// <param name="saleId">Which sale to get stakeholders from</param>
        /// <returns>An array of sale stakeholders</returns>
        SaleStakeholder[] GetSaleStakeholders(int saleId);

        /// <summary>
        /// Update sale stakeholders
        /// </summary>
        /// <param name="stakeholders">List of stakeholders, one element per stakeholder to update</param>
        /// <returns>An array of saleStakeholders</returns>
        SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders);

        /// <summary>
        /// Same parameter as GetSaleStakeholderList.
        /// </summary>
        SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds);

        /// <summary>
        /// Summary for one associate over a date range.
        /// </summary>
        SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// Summary for one group over a date range.
        /// </summary>
        SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate);

        /// <summary>
        /// Summary for one contact over a date range.
        /// </summary>
        SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate);
    }
}
