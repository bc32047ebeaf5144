using System;
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86
{
	/// <summary>
	///   Client-side implementation of the 'SaleAgent' service.
	///   <para>This service provides entry points to handle sales. It also handles related entities and tables</para>
	/// </summary>
	public class SaleAgent : AgentBase<ZenreTix.CRM.Services.ISaleAgent>, ISaleAgent
	{
		/// <summary>  Create default combined sale entity, populated with values from the SaleEntity.DefaultXXX properties.</summary>
		/// <returns> The fully populated default combined sale entity.</returns>
		public SaleEntity CreateDefaultSaleEntity()
		{
			return SaleEntityConverter.ToServices86(InnerAgent.CreateDefaultSaleEntity());
		}

		/// <summary>  Save a  sale entity.</summary>
		/// <returns> The saved sale entity.</returns>
		/// <param name="saleEntity"> The combined sale entity to save.  Can be transient or persistent.</param>
		public SaleEntity SaveSaleEntity(SaleEntity saleEntity)
		{
			// The entity is converted to the internal type, saved, and the saved copy converted
			// back, so server-assigned values appear only in the returned entity.
			return SaleEntityConverter.ToServices86(InnerAgent.SaveSaleEntity(SaleEntityConverter.FromServices86(saleEntity)));
		}

		/// <summary>  Deletes the  sale entity indicated by saleEntityId.</summary>
		/// <param name="saleEntityId"> The sale entity id.</param>
		public void DeleteSaleEntity(int saleEntityId)
		{
			// Only the id crosses the boundary; no conversion is needed.
			InnerAgent.DeleteSaleEntity(saleEntityId);
		}

		/// <summary>  Create default sale stakeholder, populated with values from the SaleStakeholder.DefaultXXX properties.</summary>
		/// <returns> The fully populated default sale stakeholder.</returns>
		public SaleStakeholder CreateDefaultSaleStakeholder()
		{
			return SaleStakeholderConverter.ToServices86(InnerAgent.CreateDefaultSaleStakeholder());
		}

		/// <summary>  Save a  sale stakeholder.</summary>
		/// <returns> The saved sale stakeholder.</returns>
		/// <param name="saleStakeholder"> The sale stakeholder to save.  Can be transient or persistent.</param>
		public SaleStakeholder SaveSaleStakeholder(SaleStakeholder saleStakeholder)
		{
			// Round trip through the stakeholder converter; use the returned stakeholder, which
			// reflects what was stored.
			return SaleStakeholderConverter.ToServices86(InnerAgent.SaveSaleStakeholder(SaleStakeholderConverter.FromServices86(saleStakeholder)));
		}

		/// <summary>  Deletes the  sale stakeholder indicated by saleStakeholderId.</summary>
		/// <param name="saleStakeholderId"> The sale stakeholder id.</param>
		public void DeleteSaleStakeholder(int saleStakeholderId)
		{
			InnerAgent.DeleteSaleStakeholder(saleStakeholderId);
		}

		/// <summary>  Create default sale summary, populated with values from the SaleSummary.DefaultXXX properties.</summary>
		/// <returns> The fully populated default sale summary.</returns>
		public SaleSummary CreateDefaultSaleSummary()
		{
			return SaleSummaryConverter.ToServices86(InnerAgent.CreateDefaultSaleSummary());
		}

		/// <summary>Get the info a sale.</summary>
		/// <returns>
		///   <para>The sale.</para>
		/// </returns>
		/// <param name="saleId">
		///   <para>The sale id.</para>
		/// </param>
		public Sale GetSale(int saleId)
		{
			return SaleConverter.ToServices86(InnerAgent.GetSale(saleId));
		}

		/// <summary>
		///   <para>Get the info a sale entity.</para>
		/// </summary>
		/// <returns>
		///   <para>The sale entity.</para>
		/// </returns>
		/// <param name="saleEntityId">
		///   <para>The sale entity id.</para>
		/// </param>
		public SaleEntity GetSaleEntity(int saleEntityId)
		{
			return SaleEntityConverter.ToServices86(InnerAgent.GetSaleEntity(saleEntityId));
		}

		/// <summary>
		///   <para>Check if a sale has a guide active.</para>
		/// </summary>
		/// <returns>
		///   <para>True if the sale has a guide active.</para>
		/// </returns>
		/// <param name="saleId">
		///   <para>The sale id.</para>
		/// </param>
		public bool HasGuide(int saleId)
		{
			return InnerAgent.HasGuide(saleId);
		}

		/// <summary>
		///   <para>Get the next due date for a sale.</para>
		/// </summary>
		/// <returns>
		///   <para>The next due date for a sale.</para>
		/// </returns>
		/// <param name="saleId">
		///   <para>The sale id.</para>
		/// </param>
		public System.DateTime GetNextDueDate(int saleId)
		{
			// The date is returned without conversion, so any time zone handling is whatever the
			// inner agent applies.
			return InnerAgent.GetNextDueDate(saleId);
		}

		/// <summary>
		///   <para>Update the next due date on all sales.</para>
		/// </summary>
		public void BatchUpdateNextDueDate()
		{
			InnerAgent.BatchUpdateNextDueDate();
		}

		/// <summary>
		///   <para>Return the next sale stage for a sale.</para>
		/// </summary>
		/// <returns>
		///   <para>The next sale stage.</para>
		/// </returns>
		/// <param name="saleId">
		///   <para>The sale id.</para>
		/// </param>
		/// <param name="includeCurrentStage">
		///   <para>If the current stage is not completed, should the current stage be included in the suggestion of the next sale stage.</para>
		/// </param>
		public int GetNextSaleStage(int saleId, bool includeCurrentStage)
		{
			// The result is a plain int from the inner agent, so no converter is involved.
			return InnerAgent.GetNextSaleStage(saleId, includeCurrentStage);
		}

		/// <summary>
		///   <para>Check if a sale has an active guide with activities.</para>
		/// </summary>
		/// <returns>
		///   <para>True if the sale has an active guide with activities.</para>
		/// </returns>
		/// <param name="saleId">
		///   <para>The sale id.</para>
		/// </param>
		public bool HasGuideActivities(int saleId)
		{
			return InnerAgent.HasGuideActivities(saleId);
		}

		/// <summary>
		///   <para>Check if the completion of an appointment should trigger an offer of automatically proceeding to the next sale stage.</para>
		/// </summary>
		/// <returns>
		///   <para>If the appointment belongs to a sale and has its SaleStageForward-parameter set to 1.</para>
		/// </returns>
		/// <param name="appointmentId">
		///   <para>The appointment id.</para>
		/// </param>
		public bool OfferAutoNextStageOnApppointmentCompleted(int appointmentId)
		{
			// The method name, including its spelling, must match the inner interface member it
			// forwards to.
			return InnerAgent.OfferAutoNextStageOnApppointmentCompleted(appointmentId);
		}

		/// <summary>
		///   <para>Get the defined sale probability from a sales guide stage.</para>
		/// </summary>
		/// <returns>
		///   <para>The defined sale probability of the sales guide stage.</para>
		/// </returns>
		/// <param name="stageId">
		///   <para>The id of the sales guide stage.</para>
		/// </param>
		public int GetProbabilityFromStage(int stageId)
		{
			return InnerAgent.GetProbabilityFromStage(stageId);
		}

		/// <summary>  Return true if the number format is valid for the given person</summary>
		/// <returns>  If the number is correctly formatted for the Person number type</returns>
		/// <param name="contactId">The contact to validate the number for</param>
		/// <param name="number">The phone number to validate</param>
		public bool IsNumberValid(int contactId, string number)
		{
			return InnerAgent.IsNumberValid(contactId, number);
		}

		/// <summary>Add a collection of sale stakeholders to a sale.</summary>
		/// <param name="saleId">The id of the sale to add stakeholders to</param>
		/// <param name="saleStakeholders">The sale stakeholders to add</param>
		public void AddSaleStakeholders(int saleId, SaleStakeholder[] saleStakeholders)
		{
			// The whole array is converted in one call before being sent; nothing is returned, so
			// the stored stakeholders are not read back.
			InnerAgent.AddSaleStakeholders(saleId, SaleStakeholderConverter.FromServices86(saleStakeholders));
		}

		/// <summary>Delete a collection of sale stakeholders.</summary>
		/// <param name="saleStakeholderIds">The ids of the stakeholders to delete</param>
		public void DeleteSaleStakeholders(int[] saleStakeholderIds)
		{
			InnerAgent.DeleteSaleStakeholders(saleStakeholderIds);
		}

		/// <summary>Check if a sale has stakeholders set up</summary>
		/// <param name="saleId">The id of the given sale</param>
		/// <returns>true if there are stakeholders for the given sale</returns>
		public bool HasStakeholderSetting(int saleId)
		{
			return InnerAgent.HasStakeholderSetting(saleId);
		}

		/// <summary>Gets the info of multiple sales</summary>
		/// <param name="saleIds">The sale ids</param>
		/// <returns>The sales</returns>
		public Sale[] GetSaleList(int[] saleIds)
		{
			// The ids go through unchanged and each returned sale is converted.
			return SaleConverter.ToServices86(InnerAgent.GetSaleList(saleIds));
		}

		/// <summary>Get my open saleEntities</summary>
		/// <param name="count">The max number of rows to get</param>
		/// <returns>Array of opportunity entities</returns>
		public Sale[] GetMyOpportunities(int count)
		{
			return SaleConverter.ToServices86(InnerAgent.GetMyOpportunities(count));
		}

		/// <summary>Get opportunities created by the current associate.</summary>
		/// <param name="count">Max number of items to return</param>
		/// <returns>Opportunities created by the current user</returns>
		public Sale[] GetRecentSales(int amountLimit, int count)
		{
			// Both limits are forwarded in the same order the inner agent declares them; swapping
			// amountLimit and count would still compile because both are int.
			return SaleConverter.ToServices86(InnerAgent.GetRecentSales(amountLimit, count));
		}

		/// <summary>Get sales for the current associate, sorted by next due date</summary>
		/// <param name="count">Max number of items to return</param>
		/// <returns>Array of Sale entities</returns>
		public Sale[] GetUpcomingSales(int weightedAmountLimit, int count)
		{
			// As above, weightedAmountLimit comes before count and both are int, so argument order
			// matters.
			return SaleConverter.ToServices86(InnerAgent.GetUpcomingSales(weightedAmountLimit, count));
		}

		/// <summary>Get sales filtered by date, amount ane status</summary>
		/// <param name="fromDate">From date</param>
		/// <param name="toDate">To date</param>
		/// <param name="amountLimit">Amount limit</param>
		/// <param name="status">Sale status</param>
		/// <returns>Array of Sale entities</returns>
		public Sale[] GetSalesByDate(System.DateTime fromDate, System.DateTime toDate, int amountLimit, SaleStatus status)
		{
			// Only the status needs converting; the dates and amount limit are passed through as
			// they are.
			return SaleConverter.ToServices86(InnerAgent.GetSalesByDate(fromDate, toDate, amountLimit, SaleStatusConverter.FromServices86(status)));
		}

		/// <summary>Get open sales for a contact</summary>
		/// <param name="contactId">The contact id</param>
		/// <returns>The sales</returns>
		public Sale[] GetOpenSalesForContact(int contactId)
		{
			return SaleConverter.ToServices86(InnerAgent.GetOpenSalesForContact(contactId));
		}

		/// <summary>Set sale as sold</summary>
		/// <param name="saleIds">The IDs of the sales set as sold</param>
		public void SetAsSold(int[] saleIds)
		{
			// The ids are forwarded as one array, so all sales in it are handled in a single call.
			InnerAgent.SetAsSold(saleIds);
		}

		/// <summary>Set sale as lost</summary>
		/// <param name="saleIds">The IDs of the sales set as lost</param>
		public void SetAsLost(int[] saleIds)
		{
			InnerAgent.SetAsLost(saleIds);
		}

		/// <summary>Get a sale stakeholder</summary>
		/// <param name="saleStakeholderId">The id of the requested stakeholder</param>
		/// <returns>The sale stakeholder</returns>
		public SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
		{
			return SaleStakeholderConverter.ToServices86(InnerAgent.GetSaleStakeholder(saleStakeholderId));
		}

		/// <summary>Get the sale stakeholders for a set of leads</summary>
		/// <param name="saleStakeholderIds">The ids of the requested stakeholders</param>
		/// <returns>The sale stakeholders</returns>
		public SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
		{
			return SaleStakeholderConverter.ToServices86(InnerAgent.GetSaleStakeholderList(saleStakeholderIds));
		}

		/// <summary>Get the sale stakeholders for a sale</summary>
		/// <param name="saleId">The id of the sale</param>
		/// <returns>The sale stakeholders</returns>
		public SaleStakeholder[] GetSaleStakeholders(int saleId)
		{
			return SaleStakeholderConverter.ToServices86(InnerAgent.GetSaleStakeholders(saleId));
		}

		/// <summary>Update the sale stakeholders</summary>
		/// <param name="stakeholders">The stakeholders</param>
		/// <returns>The updated stakeholders</returns>
		public SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
		{
			// The stakeholders are converted in and back out; the returned array holds the updated
			// versions.
			return SaleStakeholderConverter.ToServices86(InnerAgent.UpdateSaleStakeholders(SaleStakeholderConverter.FromServices86(stakeholders)));
		}

		/// <summary>Get the sale stakeholders for a set of leads</summary>
		/// <param name="saleStakeholderIds">The ids of the requested stakeholders</param>
		/// <returns>The sale stakeholders</returns>
		public SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
		{
			// Same inner behaviour is reachable through GetSaleStakeholderList; both forward an id
			// array and convert the result.
			return SaleStakeholderConverter.ToServices86(InnerAgent.GetSaleStakeholderById(saleStakeholderIds));
		}

		/// <summary>
		///   <para>Creates a sale summary with informations about all lead entities handled by one associate hitting a stage between two dates. Will return null if no lead entity has hit a stage between two dates.  </para>
		/// </summary>
		/// <returns>
		///   <para>The fully populated sale summary.</para>
		/// </returns>
		/// <param name="associateId">The associate id.</param>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		public SaleSummary GetSummaryByAssociate(int associateId, System.DateTime fromDate, System.DateTime toDate)
		{
			// The summary can be null when no entity hit a stage in the range, so the converter
			// must cope with a null input.
			return SaleSummaryConverter.ToServices86(InnerAgent.GetSummaryByAssociate(associateId, fromDate, toDate));
		}

		/// <summary>
		///   <para>Creates a sale summary with informations about all lead entities handled by one associate group hitting a stage between two dates. Will return null if no lead entity has hit a stage between two dates.  </para>
		/// </summary>
		/// <returns>
		///   <para>The fully populated sale summary.</para>
		/// </returns>
		/// <param name="groupId">The group id.</param>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		public SaleSummary GetSummaryByGroup(int groupId, System.DateTime fromDate, System.DateTime toDate)
		{
			// May yield null for an empty date range result, as with the associate summary.
			return SaleSummaryConverter.ToServices86(InnerAgent.GetSummaryByGroup(groupId, fromDate, toDate));
		}

		/// <summary>
		///   <para>Creates a sale summary with informations about all lead entities handled by one contact hitting a stage between two dates. Will return null if no lead entity has hit a stage between two dates.  </para>
		/// </summary>
		/// <returns>
		///   <para>The fully populated sale summary.</para>
		/// </returns>
		/// <param name="contactId">The contact id.</param>
		/// <param name="fromDate">From date.</param>
		/// <param name="toDate">To date.</param>
		public SaleSummary GetSummaryByContact(int contactId, System.DateTime fromDate, System.DateTime toDate)
		{
			// May yield null when no entity hit a stage between the dates.
			return SaleSummaryConverter.ToServices86(InnerAgent.GetSummaryByContact(contactId, fromDate, toDate));
		}

	}
}
