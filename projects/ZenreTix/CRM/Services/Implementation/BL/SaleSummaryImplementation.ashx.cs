/*
 * Builds a SaleSummary of counts and currency totals for the sales that match one restriction: by
 * associate, by group or by contact. GetSummary runs three selects on parallel threads. Sold and
 * lost sales are limited to sale dates in [fromDate, toDate), while all open sales are fetched and
 * sorted into buckets by date in code. Each row goes through ParseReader, which converts the
 * amount into base and own currency and weights it by probability. All three threads write into
 * the same SaleSummary, each to its own group of fields, and the result is returned after
 * WaitForOperationsToComplete has been given all three operations.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Threading;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class SaleSummaryImplementation
	{
		/// <summary>
		/// Values for one sale as read by ParseReader: amounts are already converted, and each
		/// weighted amount is the total times the probability.
		/// </summary>
		private class SaleSummaryRow
		{
			public DateTime SaleDate;
			public double TotalBaseCurrency;
			public double TotalOwnCurrency;
			public double WeightedBaseCurrency;
			public double WeightedOwnCurrency;
		}

		public static SaleSummary CreateDefault()
		{
			return new SaleSummary();
		}

		/// <summary>
		/// Returns a summary of sales made by users associated with the specified 
		/// id during the specified period
		/// </summary>
		/// <param name="associateId">The id of the associate</param>
		/// <param name="fromDate">The beginning of the period</param>
		/// <param name="toDate">The end of the period</param>
		/// <returns>SaleSummary</returns>
		public static SaleSummary GetSummaryByAssociate(int associateId, DateTime fromDate, DateTime toDate)
		{
			var sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
			return GetSummary(sale, sale.AssociateId.Equal(ZenreTix.Data.S.Parameter(associateId)), fromDate, toDate);
		}

		/// <summary>
		/// Returns a summary of sales ascribed to the spcified group
		/// id during the specified period
		/// </summary>
		/// <param name="groupId">The id of the group</param>
		/// <param name="fromDate">The beginning of the period</param>
		/// <param name="toDate">The end of the period</param>
		/// <returns>SaleSummary</returns>
		public static SaleSummary GetSummaryByGroup(int groupId, DateTime fromDate, DateTime toDate)
		{
			var sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
			return GetSummary(sale, sale.GroupIdx.Equal(ZenreTix.Data.S.Parameter(groupId)), fromDate, toDate);
		}

		/// <summary>
		/// Returns a summary of sales ascribed to the specified contact
		/// id during the specified period
		/// </summary>
		/// <param name="contactId">The id of the contact</param>
		/// <param name="fromDate">The beginning of the period</param>
		/// <param name="toDate">The end of the period</param>
		/// <returns>SaleSummary</returns>
		public static SaleSummary GetSummaryByContact(int contactId, DateTime fromDate, DateTime toDate)
		{
			var sale = ZenreTix.Data.TablesInfo.GetSaleTableInfo();
			return GetSummary(sale, sale.ContactId.Equal(ZenreTix.Data.S.Parameter(contactId)), fromDate, toDate);
		}

		private static SaleSummary GetSummary(SaleTableInfo s, ZenreTix.Data.SQL.Restriction restriction, DateTime fromDate, DateTime toDate)
		{
			var retVal = new SaleSummary();
			// Currency names come from CurrencyConversionHelper; when it has no base or own
			// currency, the Name of a new CurrencyRecordData is used instead.
			retVal.BaseCurrency = CurrencyConversionHelper.BaseCurrency?.Name ?? new CurrencyRecordData().Name;
			retVal.OwnCurrency = CurrencyConversionHelper.OurCurrency?.Name ?? new CurrencyRecordData().Name;

			// Build query for sold sales
			var sqlSold = ZenreTix.Data.S.NewSelect();
			// A sale counts if it is dated on or after fromDate and strictly before toDate, so a
			// sale dated exactly toDate belongs to the next period. The lost query below uses the
			// same window.
			sqlSold.Restriction = restriction.And(s.Status.Equal(ZenreTix.Data.S.Parameter(SaleStatus.Sold)))
				.And(s.Saledate.GreaterThanOrEqual(ZenreTix.Data.S.Parameter(fromDate)))
				.And(s.Saledate.LessThan(ZenreTix.Data.S.Parameter(toDate)));
			AddReturnFields(s, sqlSold);

			// Build query for lost sales
			var sqlLost = ZenreTix.Data.S.NewSelect();
			sqlLost.Restriction = restriction.And(s.Status.Equal(ZenreTix.Data.S.Parameter(SaleStatus.Lost)))
				.And(s.Saledate.GreaterThanOrEqual(ZenreTix.Data.S.Parameter(fromDate)))
				.And(s.Saledate.LessThan(ZenreTix.Data.S.Parameter(toDate)));
			AddReturnFields(s, sqlLost);

			// Build query for open sales
			var sqlOpen = ZenreTix.Data.S.NewSelect();
			// Open sales get no date filter; every open sale for the restriction is fetched and
			// sorted by date in the third thread.
			sqlOpen.Restriction = restriction.And(s.Status.Equal(ZenreTix.Data.S.Parameter(SaleStatus.Open)));
			AddReturnFields(s, sqlOpen);

			// Execute queries in threads
			ThreadManager.WaitForOperationsToComplete(
				ThreadManager.SpawnThread<SaleSummary>(delegate(AsyncContext context, SaleSummary argument)
				{
					// Summarize sold sales
					using (var helper = new QueryExecutionHelper(sqlSold))
					{
						while (helper.Reader.Read())
						{
							var currentRow = ParseReader(s, helper.Reader);
							// Sold and lost sales only count rows and sum totals; weighted amounts
							// are kept only for open sales.
							retVal.Sold++;
							retVal.SoldTotalBaseCurrency += currentRow.TotalBaseCurrency;
							retVal.SoldTotalOwnCurrency += currentRow.TotalOwnCurrency;
						}
					}
				}, retVal, "SaleSummary.Sold", true, false, false),
				ThreadManager.SpawnThread<SaleSummary>(delegate(AsyncContext context, SaleSummary argument)
				{
					// Summarize lost sales
					using (var helper = new QueryExecutionHelper(sqlLost))
					{
						while (helper.Reader.Read())
						{
							var currentRow = ParseReader(s, helper.Reader);
							retVal.Lost++;
							retVal.LostTotalBaseCurrency += currentRow.TotalBaseCurrency;
							retVal.LostTotalOwnCurrency += currentRow.TotalOwnCurrency;
						}
					}
				}, retVal, "SaleSummary.Lost", true, false, false),
				ThreadManager.SpawnThread<SaleSummary>(delegate(AsyncContext context, SaleSummary argument)
				{
					// Summarize open sales
					using (var helper = new QueryExecutionHelper(sqlOpen))
					{
						while (helper.Reader.Read())
						{
							var currentRow = ParseReader(s, helper.Reader);
							// With fromDate on day 1, toDate on day 31 and today on day 15, an
							// open sale dated day 0 goes to PreviousOverdue and one dated day 31
							// goes to FutureOpen. One dated day 10 goes to both CurrentOverdue and
							// Open, and one dated day 20 only to Open.
							if (currentRow.SaleDate < fromDate)
							{
								retVal.PreviousOverdue++;
								retVal.PreviousOverdueTotalBaseCurrency += currentRow.TotalBaseCurrency;
								retVal.PreviousOverdueTotalOwnCurrency += currentRow.TotalOwnCurrency;
								retVal.PreviousOverdueWeightedBaseCurrency += currentRow.WeightedBaseCurrency;
								retVal.PreviousOverdueWeightedOwnCurrency += currentRow.WeightedOwnCurrency;
							}
							else if (currentRow.SaleDate >= toDate)
							{
								retVal.FutureOpen++;
								retVal.FutureOpenTotalBaseCurrency += currentRow.TotalBaseCurrency;
								retVal.FutureOpenTotalOwnCurrency += currentRow.TotalOwnCurrency;
								retVal.FutureOpenWeightedBaseCurrency += currentRow.WeightedBaseCurrency;
								retVal.FutureOpenWeightedOwnCurrency += currentRow.WeightedOwnCurrency;
							}
							else
							{
								// The comparison is against the local date at midnight, so a sale
								// dated today does not yet count as overdue.
								if (currentRow.SaleDate < System.DateTime.Now.Date)
								{
									retVal.CurrentOverdue++;
									retVal.CurrentOverdueTotalBaseCurrency += currentRow.TotalBaseCurrency;
									retVal.CurrentOverdueTotalOwnCurrency += currentRow.TotalOwnCurrency;
									retVal.CurrentOverdueWeightedBaseCurrency += currentRow.WeightedBaseCurrency;
									retVal.CurrentOverdueWeightedOwnCurrency += currentRow.WeightedOwnCurrency;
								}
								// CurrentOverdue is a subset of Open, so Open includes those
								// overdue sales; PreviousOverdue and FutureOpen are never added to
								// Open.
								retVal.Open++;
								retVal.OpenTotalBaseCurrency += currentRow.TotalBaseCurrency;
								retVal.OpenTotalOwnCurrency += currentRow.TotalOwnCurrency;
								retVal.OpenWeightedBaseCurrency += currentRow.WeightedBaseCurrency;
								retVal.OpenWeightedOwnCurrency += currentRow.WeightedOwnCurrency;
							}
						}
					}
				}, retVal, "SaleSummary.Open", true, false, false)
				);
			return retVal;
		}

		private static void AddReturnFields(SaleTableInfo s, ZenreTix.Data.SQL.Select sql)
		{
			// ParseReader needs only these four columns, and all three queries share them.
			sql.ReturnFields.Add(s.Amount, s.CurrencyId, s.Probability, s.Saledate);
		}

		private static SaleSummaryRow ParseReader(SaleTableInfo s, SoDataReader reader)
		{
			var totalAmount = reader.GetDouble(s.Amount);
			var currencyId = reader.GetInt32(s.CurrencyId);
			// Probability is stored as a whole percent; casting to double before dividing turns 60
			// into 0.6, where integer division would give 0.
			var probability = (double)reader.GetInt32(s.Probability) / 100;
			var date = reader.GetDateTime(s.Saledate);

			var retVal = new SaleSummaryRow();
			retVal.SaleDate = date;
			// Each amount is converted from the sale's own CurrencyId, so totals from sales in
			// different currencies can be added together.
			retVal.TotalBaseCurrency = CurrencyConversionHelper.ConvertAmountToBase(totalAmount, currencyId);
			retVal.TotalOwnCurrency = CurrencyConversionHelper.ConvertAmountToOur(totalAmount, currencyId);
			// A converted total of 1000 at probability 60 gives a weighted amount of 600.
			retVal.WeightedBaseCurrency = retVal.TotalBaseCurrency * probability;
			retVal.WeightedOwnCurrency = retVal.TotalOwnCurrency * probability;
			return retVal;
		}
	}
}
