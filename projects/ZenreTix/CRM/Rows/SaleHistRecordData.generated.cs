/*
 * Converts rows of the sale history table between three forms: database reader records,
 * SaleHistRow objects and SaleHistRecordData objects, and turns record data into SQL inserts.
 * Reading goes select → Records/RecordsAsync with every column requested → FromRecord, which reads
 * each column by its table field. Writing goes through ToInsertAsync for one record or
 * ToInsertsAsync for many, and both fill in a missing SalehistId from the table's sequence before
 * building the insert. An id of 0 means "not yet assigned", and both insert paths write the new id
 * back into the caller's record object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Extension methods that map the same column set in several directions, so a column added to
	/// one mapping must be added to FromRecord, both insert builders and ToRecordData to stay
	/// consistent.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static class SaleHistRecordDataExtensions
	{
		/// <summary>
		/// Selects all records asynchronously and creates a <see cref="SaleHistRecordData" /> for each row.
		/// </summary>
		/// <param name="select">The select to fetch rows from.</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken" /> to use.</param>
		/// <returns>An <see cref="IAsyncEnumerable{T}" /> that asynchronously yields <see cref="SaleHistRecordData" /> objects populated with the corresponding record.</returns>
		public static async IAsyncEnumerable<SaleHistRecordData> FromSelectAsync(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SaleHistTableInfo> select, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// Requests table.All so that every column FromRecord reads is present in the reader;
			// narrowing the returned columns would make FromRecord fail on the first missing
			// field. The EnumeratorCancellation attribute lets a token supplied through
			// WithCancellation reach RecordsAsync as well as one passed directly.
			await foreach (var record in select.RecordsAsync(returnArguments: select.Table.All, cancellationToken: cancellationToken))
				yield return record.FromRecord();
		}

		/// <summary>
		/// Creates a <see cref="SaleHistRecordData" /> for the current row.
		/// </summary>
		/// <param name="record">The data record to fetch data from.</param>
		/// <returns>
		/// A <see cref="SaleHistRecordData" /> object populated with the record.
		/// </returns>
		public static SaleHistRecordData FromRecord(this ZenreTix.Data.SQL.TargetedDataRecord<ZenreTix.CRM.Data.SaleHistTableInfo> record)
		{
			// The record's own table descriptor supplies the field keys for the reader, so values
			// are read by column rather than by position.
			var table = record.Table;
			// Each cast is an unboxing cast, so the boxed value must be exactly that type: an int
			// column that comes back as a long, for example, throws InvalidCastException. Status
			// and Done are unboxed as short and then converted, so any stored short becomes an
			// enum value even when it matches no named member.
			return new SaleHistRecordData
			{
				SalehistId = (int)record.Reader[table.SalehistId],
				SaleId = (int)record.Reader[table.SaleId],
				AssociateId = (int)record.Reader[table.AssociateId],
				GroupIdx = (int)record.Reader[table.GroupIdx],
				ContactId = (int)record.Reader[table.ContactId],
				PersonId = (int)record.Reader[table.PersonId],
				Registered = (System.DateTime)record.Reader[table.Registered],
				Saledate = (System.DateTime)record.Reader[table.Saledate],
				Amount = (double)record.Reader[table.Amount],
				ProbabilityIdx = (int)record.Reader[table.ProbabilityIdx],
				AppointmentId = (int)record.Reader[table.AppointmentId],
				TextId = (int)record.Reader[table.TextId],
				ProjectId = (int)record.Reader[table.ProjectId],
				Earning = (double)record.Reader[table.Earning],
				EarningPercent = (double)record.Reader[table.EarningPercent],
				UserdefId = (int)record.Reader[table.UserdefId],
				Userdef2Id = (int)record.Reader[table.Userdef2Id],
				Heading = (string)record.Reader[table.Heading],
				CreditedId = (int)record.Reader[table.CreditedId],
				SourceId = (int)record.Reader[table.SourceId],
				ReasonId = (int)record.Reader[table.ReasonId],
				ComptrId = (int)record.Reader[table.ComptrId],
				CurrencyId = (int)record.Reader[table.CurrencyId],
				Probability = (short)record.Reader[table.Probability],
				Status = (ZenreTix.Data.SaleStatus)(short)record.Reader[table.Status],
				Done = (ZenreTix.Data.SaleDone)(short)record.Reader[table.Done],
				Number1 = (string)record.Reader[table.Number1],
				Visibility = (short)record.Reader[table.Visibility],
				Source = (short)record.Reader[table.Source],
				RegisteredAssociateId = (int)record.Reader[table.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[table.Updated],
				UpdatedAssociateId = (int)record.Reader[table.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[table.UpdatedCount],
				ActiveLinks = (uint)record.Reader[table.ActiveLinks],
				SaleTypeId = (int)record.Reader[table.SaleTypeId],
				PostitTextId = (int)record.Reader[table.PostitTextId],
				ReasonStalledId = (int)record.Reader[table.ReasonStalledId],
				ReopenDate = (System.DateTime)record.Reader[table.ReopenDate],
				NextDueDate = (System.DateTime)record.Reader[table.NextDueDate],
				NddAppointmentId = (int)record.Reader[table.NddAppointmentId],
				ReasonSoldId = (int)record.Reader[table.ReasonSoldId],
				SaleTypeCatId = (int)record.Reader[table.SaleTypeCatId],
				StageWhenClosedId = (int)record.Reader[table.StageWhenClosedId],
			};
		}

		/// <summary>
		/// Creates a new insert object using the current state of the data object.
		/// </summary>
		/// <param name="record">The record data to create an insert from.</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken" /> to use.</param>
		/// <returns>
		/// An <see cref="ZenreTix.Data.SQL.Insert" /> that populates all the data from the current object.
		/// </returns>
		public static async Task<ZenreTix.Data.SQL.Insert> ToInsertAsync(this SaleHistRecordData record, CancellationToken cancellationToken = default)
		{
			// The table descriptor supplies both the sequence used for a new id and the field keys
			// for every pair added below.
			var ti = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
			// The insert is only built here and is not executed; the caller runs it.
			var ins = ZenreTix.Data.S.NewInsert();
			// An id of 0 is treated as unassigned and replaced by the next sequence value; any
			// other id is kept as is. This runs before the id pair is added, so the insert and the
			// record carry the same final id. For example, a record with SalehistId 0 and a
			// sequence returning 501 leaves the record holding 501 and the insert writing 501. The
			// record keeps the new id even if the insert is never executed.
			record.SalehistId = record.SalehistId != 0 ? record.SalehistId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
			// One pair is added per column, in the same order as FromRecord reads them; the values
			// are captured from the record at this moment, so later changes to the record do not
			// reach the insert.
			ins.FieldValuePairs.Add(ti.SalehistId, ZenreTix.Data.S.Parameter(record.SalehistId));
			ins.FieldValuePairs.Add(ti.SaleId, ZenreTix.Data.S.Parameter(record.SaleId));
			ins.FieldValuePairs.Add(ti.AssociateId, ZenreTix.Data.S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.GroupIdx, ZenreTix.Data.S.Parameter(record.GroupIdx));
			ins.FieldValuePairs.Add(ti.ContactId, ZenreTix.Data.S.Parameter(record.ContactId));
			ins.FieldValuePairs.Add(ti.PersonId, ZenreTix.Data.S.Parameter(record.PersonId));
			ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.Saledate, ZenreTix.Data.S.Parameter(record.Saledate));
			ins.FieldValuePairs.Add(ti.Amount, ZenreTix.Data.S.Parameter(record.Amount));
			ins.FieldValuePairs.Add(ti.ProbabilityIdx, ZenreTix.Data.S.Parameter(record.ProbabilityIdx));
			ins.FieldValuePairs.Add(ti.AppointmentId, ZenreTix.Data.S.Parameter(record.AppointmentId));
			ins.FieldValuePairs.Add(ti.TextId, ZenreTix.Data.S.Parameter(record.TextId));
			ins.FieldValuePairs.Add(ti.ProjectId, ZenreTix.Data.S.Parameter(record.ProjectId));
			ins.FieldValuePairs.Add(ti.Earning, ZenreTix.Data.S.Parameter(record.Earning));
			ins.FieldValuePairs.Add(ti.EarningPercent, ZenreTix.Data.S.Parameter(record.EarningPercent));
			ins.FieldValuePairs.Add(ti.UserdefId, ZenreTix.Data.S.Parameter(record.UserdefId));
			ins.FieldValuePairs.Add(ti.Userdef2Id, ZenreTix.Data.S.Parameter(record.Userdef2Id));
			ins.FieldValuePairs.Add(ti.Heading, ZenreTix.Data.S.Parameter(record.Heading));
			ins.FieldValuePairs.Add(ti.CreditedId, ZenreTix.Data.S.Parameter(record.CreditedId));
			ins.FieldValuePairs.Add(ti.SourceId, ZenreTix.Data.S.Parameter(record.SourceId));
			ins.FieldValuePairs.Add(ti.ReasonId, ZenreTix.Data.S.Parameter(record.ReasonId));
			ins.FieldValuePairs.Add(ti.ComptrId, ZenreTix.Data.S.Parameter(record.ComptrId));
			ins.FieldValuePairs.Add(ti.CurrencyId, ZenreTix.Data.S.Parameter(record.CurrencyId));
			// The short-typed columns Probability, Visibility, Source and UpdatedCount pass an
			// extra true argument to Parameter, unlike the other columns.
			ins.FieldValuePairs.Add(ti.Probability, ZenreTix.Data.S.Parameter(record.Probability, true));
			// Casting the enum to object makes the call bind to the object overload of Parameter
			// instead of one chosen by the enum's own type; Done below follows the same rule.
			ins.FieldValuePairs.Add(ti.Status, ZenreTix.Data.S.Parameter((object)record.Status));
			ins.FieldValuePairs.Add(ti.Done, ZenreTix.Data.S.Parameter((object)record.Done));
			ins.FieldValuePairs.Add(ti.Number1, ZenreTix.Data.S.Parameter(record.Number1));
			ins.FieldValuePairs.Add(ti.Visibility, ZenreTix.Data.S.Parameter(record.Visibility, true));
			ins.FieldValuePairs.Add(ti.Source, ZenreTix.Data.S.Parameter(record.Source, true));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
			ins.FieldValuePairs.Add(ti.ActiveLinks, ZenreTix.Data.S.Parameter(record.ActiveLinks));
			ins.FieldValuePairs.Add(ti.SaleTypeId, ZenreTix.Data.S.Parameter(record.SaleTypeId));
			ins.FieldValuePairs.Add(ti.PostitTextId, ZenreTix.Data.S.Parameter(record.PostitTextId));
			ins.FieldValuePairs.Add(ti.ReasonStalledId, ZenreTix.Data.S.Parameter(record.ReasonStalledId));
			ins.FieldValuePairs.Add(ti.ReopenDate, ZenreTix.Data.S.Parameter(record.ReopenDate));
			ins.FieldValuePairs.Add(ti.NextDueDate, ZenreTix.Data.S.Parameter(record.NextDueDate));
			ins.FieldValuePairs.Add(ti.NddAppointmentId, ZenreTix.Data.S.Parameter(record.NddAppointmentId));
			ins.FieldValuePairs.Add(ti.ReasonSoldId, ZenreTix.Data.S.Parameter(record.ReasonSoldId));
			ins.FieldValuePairs.Add(ti.SaleTypeCatId, ZenreTix.Data.S.Parameter(record.SaleTypeCatId));
			ins.FieldValuePairs.Add(ti.StageWhenClosedId, ZenreTix.Data.S.Parameter(record.StageWhenClosedId));
			return ins;
		}

		/// <summary>
		/// Asynchronously creates new insert objects using the current state of the data object.
		/// </summary>
		/// <param name="records">The records to create inserts from.</param>
		/// <param name="cancellationToken">The <see cref="CancellationToken"/> to use.</param>
		/// <returns>An <see cref="IAsyncEnumerable{T}" /> that asynchronously yields <see cref="ZenreTix.Data.SQL.Insert" /></returns>
		public static async IAsyncEnumerable<ZenreTix.Data.SQL.Insert> ToInsertsAsync(this IEnumerable<SaleHistRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			// Reuses one table descriptor for all inserts, so every record in the batch uses the
			// same sequence and field keys.
			var ti = ZenreTix.Data.TablesInfo.GetSaleHistTableInfo();
			// records is enumerated here and again by the foreach, so it must yield the same
			// objects in the same order both times; otherwise the count of missing ids and the ids
			// handed out in the loop disagree.
			var missingIdsCount = records.Count(r => r.SalehistId == default(int));
			// Reserves all missing ids with a single sequence call, and the loop treats the
			// returned value as the first of missingIdsCount consecutive ids. When no id is
			// missing, nextId stays 0 and is never used, and no sequence call is made.
			var nextId = missingIdsCount > 0 ? await ZenreTix.Data.Sequence.GetNextAsync(ti, missingIdsCount, cancellationToken) : 0;
			// The sequence call above runs on the first MoveNextAsync, and each record gets its id
			// only when its insert is produced. If the caller stops enumerating early, the
			// remaining records keep an id of 0 even though ids were reserved for them.
			foreach (var record in records)
			{
				// Hands out the reserved block in enumeration order. With ids 0, 42, 0 and a block
				// starting at 100, the records end up as 100, 42 and 101. A nonzero id is kept
				// even if it collides with a reserved one.
				record.SalehistId = record.SalehistId == default(int) ? nextId++ : record.SalehistId;
				// Each record gets a fresh insert; the column mapping below matches ToInsertAsync
				// pair for pair.
				var ins = ZenreTix.Data.S.NewInsert();
				ins.FieldValuePairs.Add(ti.SalehistId, ZenreTix.Data.S.Parameter(record.SalehistId));
				ins.FieldValuePairs.Add(ti.SaleId, ZenreTix.Data.S.Parameter(record.SaleId));
				ins.FieldValuePairs.Add(ti.AssociateId, ZenreTix.Data.S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.GroupIdx, ZenreTix.Data.S.Parameter(record.GroupIdx));
				ins.FieldValuePairs.Add(ti.ContactId, ZenreTix.Data.S.Parameter(record.ContactId));
				ins.FieldValuePairs.Add(ti.PersonId, ZenreTix.Data.S.Parameter(record.PersonId));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.Saledate, ZenreTix.Data.S.Parameter(record.Saledate));
				ins.FieldValuePairs.Add(ti.Amount, ZenreTix.Data.S.Parameter(record.Amount));
				ins.FieldValuePairs.Add(ti.ProbabilityIdx, ZenreTix.Data.S.Parameter(record.ProbabilityIdx));
				ins.FieldValuePairs.Add(ti.AppointmentId, ZenreTix.Data.S.Parameter(record.AppointmentId));
				ins.FieldValuePairs.Add(ti.TextId, ZenreTix.Data.S.Parameter(record.TextId));
				ins.FieldValuePairs.Add(ti.ProjectId, ZenreTix.Data.S.Parameter(record.ProjectId));
				ins.FieldValuePairs.Add(ti.Earning, ZenreTix.Data.S.Parameter(record.Earning));
				ins.FieldValuePairs.Add(ti.EarningPercent, ZenreTix.Data.S.Parameter(record.EarningPercent));
				ins.FieldValuePairs.Add(ti.UserdefId, ZenreTix.Data.S.Parameter(record.UserdefId));
				ins.FieldValuePairs.Add(ti.Userdef2Id, ZenreTix.Data.S.Parameter(record.Userdef2Id));
				ins.FieldValuePairs.Add(ti.Heading, ZenreTix.Data.S.Parameter(record.Heading));
				ins.FieldValuePairs.Add(ti.CreditedId, ZenreTix.Data.S.Parameter(record.CreditedId));
				ins.FieldValuePairs.Add(ti.SourceId, ZenreTix.Data.S.Parameter(record.SourceId));
				ins.FieldValuePairs.Add(ti.ReasonId, ZenreTix.Data.S.Parameter(record.ReasonId));
				ins.FieldValuePairs.Add(ti.ComptrId, ZenreTix.Data.S.Parameter(record.ComptrId));
				ins.FieldValuePairs.Add(ti.CurrencyId, ZenreTix.Data.S.Parameter(record.CurrencyId));
				ins.FieldValuePairs.Add(ti.Probability, ZenreTix.Data.S.Parameter(record.Probability, true));
				ins.FieldValuePairs.Add(ti.Status, ZenreTix.Data.S.Parameter((object)record.Status));
				ins.FieldValuePairs.Add(ti.Done, ZenreTix.Data.S.Parameter((object)record.Done));
				ins.FieldValuePairs.Add(ti.Number1, ZenreTix.Data.S.Parameter(record.Number1));
				ins.FieldValuePairs.Add(ti.Visibility, ZenreTix.Data.S.Parameter(record.Visibility, true));
				ins.FieldValuePairs.Add(ti.Source, ZenreTix.Data.S.Parameter(record.Source, true));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
				ins.FieldValuePairs.Add(ti.ActiveLinks, ZenreTix.Data.S.Parameter(record.ActiveLinks));
				ins.FieldValuePairs.Add(ti.SaleTypeId, ZenreTix.Data.S.Parameter(record.SaleTypeId));
				ins.FieldValuePairs.Add(ti.PostitTextId, ZenreTix.Data.S.Parameter(record.PostitTextId));
				ins.FieldValuePairs.Add(ti.ReasonStalledId, ZenreTix.Data.S.Parameter(record.ReasonStalledId));
				ins.FieldValuePairs.Add(ti.ReopenDate, ZenreTix.Data.S.Parameter(record.ReopenDate));
				ins.FieldValuePairs.Add(ti.NextDueDate, ZenreTix.Data.S.Parameter(record.NextDueDate));
				ins.FieldValuePairs.Add(ti.NddAppointmentId, ZenreTix.Data.S.Parameter(record.NddAppointmentId));
				ins.FieldValuePairs.Add(ti.ReasonSoldId, ZenreTix.Data.S.Parameter(record.ReasonSoldId));
				ins.FieldValuePairs.Add(ti.SaleTypeCatId, ZenreTix.Data.S.Parameter(record.SaleTypeCatId));
				ins.FieldValuePairs.Add(ti.StageWhenClosedId, ZenreTix.Data.S.Parameter(record.StageWhenClosedId));
				// Yields the insert unexecuted, so the caller decides how and when the batch is
				// run.
				yield return ins;
			}
		}

		/// <summary>
		/// Creates a new <see cref="SaleHistRecordData" /> with the same contents as the <paramref name="row"/>.
		/// </summary>
		/// <param name="row">The row to create the record data for.</param>
		/// <returns>
		/// A populated <see cref="SaleHistRecordData" /> object.
		/// </returns>
		public static SaleHistRecordData ToRecordData(this SaleHistRow row)
		{
			// Copies every column value from the row. The record's fields are value types or
			// strings, so later changes to the row do not show through in the returned object, and
			// the reverse also holds.
			return new SaleHistRecordData
			{
				SalehistId = row.SalehistId,
				SaleId = row.SaleId,
				AssociateId = row.AssociateId,
				GroupIdx = row.GroupIdx,
				ContactId = row.ContactId,
				PersonId = row.PersonId,
				Registered = row.Registered,
				Saledate = row.Saledate,
				Amount = row.Amount,
				ProbabilityIdx = row.ProbabilityIdx,
				AppointmentId = row.AppointmentId,
				TextId = row.TextId,
				ProjectId = row.ProjectId,
				Earning = row.Earning,
				EarningPercent = row.EarningPercent,
				UserdefId = row.UserdefId,
				Userdef2Id = row.Userdef2Id,
				Heading = row.Heading,
				CreditedId = row.CreditedId,
				SourceId = row.SourceId,
				ReasonId = row.ReasonId,
				ComptrId = row.ComptrId,
				CurrencyId = row.CurrencyId,
				Probability = row.Probability,
				Status = row.Status,
				Done = row.Done,
				Number1 = row.Number1,
				Visibility = row.Visibility,
				Source = row.Source,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				ActiveLinks = row.ActiveLinks,
				SaleTypeId = row.SaleTypeId,
				PostitTextId = row.PostitTextId,
				ReasonStalledId = row.ReasonStalledId,
				ReopenDate = row.ReopenDate,
				NextDueDate = row.NextDueDate,
				NddAppointmentId = row.NddAppointmentId,
				ReasonSoldId = row.ReasonSoldId,
				SaleTypeCatId = row.SaleTypeCatId,
				StageWhenClosedId = row.StageWhenClosedId,
			};
		}
		
		/// <summary>
		/// Selects all records synchronously and creates a <see cref="SaleHistRecordData" /> for each row.
		/// </summary>
		/// <param name="select">The select to fetch rows from.</param>
		/// <returns>An <see cref="IEnumerable{T}" /> that yields <see cref="SaleHistRecordData" /> objects populated with the corresponding record.</returns>
		public static IEnumerable<SaleHistRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.SaleHistTableInfo> select)
		{
			// Lazy: no query runs until the result is enumerated, and each enumeration runs
			// Records again. The @ prefix lets the parameter named select be used inside the query
			// expression, where select is a keyword. As in the async form, all columns are
			// requested so that FromRecord finds every field it reads.
			return from record in @select.Records(returnArguments: @select.Table.All) select record.FromRecord();
		}
	}
}
