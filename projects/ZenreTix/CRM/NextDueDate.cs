/*
 * Computes a sale's next due date and stores it on sale rows, one sale at a time or in a batch
 * over all sales. A stalled sale uses its reopen date, a done sale uses its sale date, and any
 * other sale uses its next due appointment date. If no appointment is found, the sale date is used
 * instead. The batch job first loads every sale into a dictionary. It then reads appointments
 * joined to open sales and writes an update only where the stored date or appointment id has
 * changed. Finally it gives every sale left over an end date and appointment id 0.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Private;

namespace ZenreTix.CRM
{
	using System;
	using System.Data;

	[NextDueDatePlugin(ProviderName, -1073741824)]
	public class NextDueDate : NextDateBase, INextDueDatePlugin
	{
		public const string ProviderName = "nextduedate";

		/// <summary>
		/// Gives the base class the sale id column as its order-by field.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo GetOrderbyField(AppointmentTableInfo tableInfo)
		{
			return tableInfo.SaleId;
		}

		/// <summary>
		/// The sale's status is checked before its done flag, so a sale that is both stalled and
		/// done gets its reopen date. The appointment id in the returned info is 0 whenever the
		/// date comes from the sale row.
		/// </summary>
		public async Task<NextDateInfo> CalculateNextDueDateAsync(int saleId, CancellationToken cancellationToken = default)
		{
			SaleRow saleRow = await SaleRow.GetFromIdxSaleIdAsync(saleId, cancellationToken);
			if (saleRow.Status == SaleStatus.Stalled)
				return new NextDateInfo(0, saleRow.ReopenDate);
			else if (saleRow.Done == SaleDone.Done)
				return new NextDateInfo(0, saleRow.Saledate);
			else 
			{
				NextDateInfo nextDateInfo = await GetNextDueAppointmentDateAsync(saleId, cancellationToken);

				// DateTime.MinValue from the base lookup means no due appointment was found, so
				// the result falls back to the sale date.
				if (nextDateInfo.Date == DateTime.MinValue)
					return new NextDateInfo(0, saleRow.Saledate);

				return nextDateInfo;
			}
		}

		/// <summary>
		/// Restricts the base-class date lookup to appointments whose sale id equals the given
		/// sale.
		/// </summary>
		public async Task<NextDateInfo> GetNextDueAppointmentDateAsync(int saleId, CancellationToken cancellationToken = default)
		{
			AppointmentTableInfo tableInfo = TablesInfo.GetAppointmentTableInfo();

			return await GetNextDateAsync(tableInfo, tableInfo.SaleId, tableInfo.SaleId.Equal(S.Parameter(saleId)), cancellationToken);
		}

		public async Task BatchUpdateNextDueDateAsync(ProgressEstimateCallback estimateCB, ProgressStepCallback stepCB, CancellationToken cancellationToken = default)
		{
			using (ConnectionFactory.BeginUseRawConnection())
			{
				// Holds one entry per sale row read by the first query, keyed by sale id. Each
				// sale is removed once an appointment row handles it, so the loop after the
				// appointment query sees only sales that no appointment row matched.
				Dictionary<int, NextDueDateInfo> sales = new Dictionary<int, NextDueDateInfo>(1000);

				SaleTableInfo saleInfo = TablesInfo.GetSaleTableInfo();
				AppointmentTableInfo appInfo = TablesInfo.GetAppointmentTableInfo();

				Select select = S.NewSelect(ProviderName);
				select.ReturnFields.Add(new Argument[] { saleInfo.SaleId, saleInfo.Saledate, saleInfo.Done, saleInfo.Status, saleInfo.ReopenDate, saleInfo.NextDueDate, saleInfo.NddAppointmentId });

				int counter = 0;
				using (var reader = await QueryExecutionHelper.ExecuteReaderAsync(select, true, false, null, cancellationToken))
				{
					while (await reader.Reader.ReadAsync(cancellationToken))
					{
						counter++;
						// Status and Done are read as int and narrowed through short before being
						// cast to their enums. Dictionary.Add throws if the same sale id is
						// returned twice.
						sales.Add(reader.Reader.GetInt32(saleInfo.SaleId), new NextDueDateInfo(reader.Reader.GetDateTime(saleInfo.Saledate), (SaleStatus)(short)reader.Reader.GetInt32(saleInfo.Status), (SaleDone)(short)reader.Reader.GetInt32(saleInfo.Done), reader.Reader.GetDateTime(saleInfo.ReopenDate), reader.Reader.GetDateTime(saleInfo.NextDueDate), reader.Reader.GetInt32(saleInfo.NddAppointmentId)));
					}
				}

				int tmpSaleId = 0;
				var query = GetQuery(appInfo, appInfo.SaleId);
				query.ReturnFields.Add(appInfo.AppointmentId);
				// The inner join with the two restrictions below leaves out stalled and done
				// sales. Those sales stay in the dictionary and get their end date in the final
				// loop.
				query.JoinRestriction.InnerJoin(appInfo.SaleId.Equal(saleInfo.SaleId));
				query.RestrictionAnd(saleInfo.Status.UnEqual(S.Parameter((int)SaleStatus.Stalled)));
				query.RestrictionAnd(saleInfo.Done.UnEqual(S.Parameter((int)SaleDone.Done)));
				// The estimate is the total number of sales. Each sale is removed from the
				// dictionary exactly once, either in the appointment loop or in the final loop, so
				// each sale reaches a step callback.
				estimateCB?.Invoke(sales.Count);

				using (DisableDbFunctions.Begin(DbAutoFunction.All))
				{
					using (var reader = await QueryExecutionHelper.ExecuteReaderAsync(query, false, false, null, cancellationToken))
					{
						while (await reader.Reader.ReadAsync(cancellationToken))
						{
							int saleId = reader.Reader.GetInt32(appInfo.SaleId);
							int apptId = reader.Reader.GetInt32(appInfo.AppointmentId);
							// Only the first row of each run of equal sale ids is used, so this
							// relies on rows arriving grouped by sale. For rows (sale 5, appt 10),
							// (sale 5, appt 11), (sale 7, appt 12), sale 5 gets appt 10 and sale 7
							// gets appt 12.
							if (tmpSaleId != saleId)
							{
								// First time with this sale (we only want the first app)
								tmpSaleId = saleId;
								if (sales.TryGetValue(saleId, out var saleCandidate))
								{
									DateTime nextDue = reader.Reader.GetDateTime(appInfo.ActiveDate);
									// Writes only when the date or the appointment id differs, so
									// unchanged sales cost no update.
									if (nextDue != saleCandidate.NextDueDate || saleCandidate.NddAppointmentId != apptId)
									{
										Update update = S.NewUpdate(ProviderName);
										update.SetPrimaryKey(saleInfo.SaleId);
										update.SetPrimaryKeyValue(S.Parameter(saleId));
										update.FieldValuePairs.Add(saleInfo.NextDueDate, S.Parameter(nextDue));
										update.FieldValuePairs.Add(saleInfo.NddAppointmentId, S.Parameter(apptId));
										await QueryExecutionHelper.ExecuteNonQueryAsync(update, false, null, cancellationToken);
									}
								}
								sales.Remove(saleId);
								stepCB?.Invoke();
							}
						}
					}
					// Remaining sales don't have an appointment, set next-due as end date
					foreach (var saleCandidate in sales)
					{
						int saleId = saleCandidate.Key;
						NextDueDateInfo sale = saleCandidate.Value;

						// Done sales end on their sale date. Stalled sales end on their reopen
						// date.
						DateTime endDate = sale.SaleDate;

						if (sale.Status == SaleStatus.Stalled)
							endDate = sale.ReOpenDate; // End date is reopen date if sale is stalled

						// A non-zero stored appointment id also forces the write, which clears a
						// link to an appointment that no longer applies.
						if (endDate != sale.NextDueDate || sale.NddAppointmentId != 0)
						{
							Update update = S.NewUpdate(ProviderName);
							update.SetPrimaryKey(saleInfo.SaleId);
							update.SetPrimaryKeyValue(S.Parameter(saleId));
							update.FieldValuePairs.Add(saleInfo.NextDueDate, S.Parameter(endDate));
							update.FieldValuePairs.Add(saleInfo.NddAppointmentId, S.Parameter(0));
							await QueryExecutionHelper.ExecuteNonQueryAsync(update, false, null, cancellationToken);
						}
						stepCB?.Invoke();
					}
				}
			}
		}
	}

	public class NextDueDateInfo
	{
		  public DateTime SaleDate;
		  public SaleStatus Status;
		  public SaleDone Done;
		  public DateTime ReOpenDate;
		  public DateTime NextDueDate;

		  public int NddAppointmentId;

		  public NextDueDateInfo(DateTime date, SaleStatus status, SaleDone done, DateTime reOpen, DateTime nextDueDate, int nddAppointmentId)
		  {
				SaleDate = date;
				Status = status;
				Done = done;
				ReOpenDate = reOpen;
				NextDueDate = nextDueDate;
				NddAppointmentId = nddAppointmentId;
		  }

		  public override string ToString()								
		  {
				return "SaleDate: " + SaleDate.ToString();
		  }
	}
}
