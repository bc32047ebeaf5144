using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows {
		/// <summary>
		/// Extension methods for ForeignAppRecordData
		/// </summary>
		[ExcludeFromCodeCoverage()]
		public static partial class ForeignAppRecordDataExtensions {

		/// <summary>
		/// Executes the supplied select aynchronously and returns the result as IAsyncEnumerable.
		/// </summary>
		/// <param name="select">The select to be executed.</param>
		/// <param name="cancellationToken">A cancellation token that can get obtained using HttpContext.RequestAborted
		/// or a elapsed-timespan-based cancellation token e.g. Create via new CancellationTokenSource(timespanInMilliseconds)</param>
		/// <returns>A cancelable IAsyncEnumerable with the rows resulting from the select</returns>
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static IAsyncEnumerable<ForeignAppRecordData> FromSelectAsync(this TargetedSelect<ForeignAppTableInfo> select, CancellationToken cancellationToken = default)
		{

			// Reads every column of the table, because FromRecord reads each field by column and
			// needs all of them present in the reader.
			return select.RecordsAsync(cancellationToken, select.Table.All)
			.Select(
			 record => 
			{
				return record.FromRecord();
			});
		}

		/// <summary>Creates this struct from a Select reader's record</summary>
		/// <param name="record">The Select reader record. F.ex. gotten from select.Records() if you do not use a framework to create this struct for you.</param>
		/// <returns>The ForeignAppRecordData.</returns>
		public static ForeignAppRecordData FromRecord(this TargetedDataRecord<ForeignAppTableInfo> record)
		{
			var ti = record.Table;
			var recordData = new ForeignAppRecordData();

			// The direct casts need non-null values of exactly these CLR types. A DBNull or a
			// different numeric width in the reader throws InvalidCastException.
			recordData.ForeignappId = (int)record.Reader[ti.ForeignappId];
			recordData.Name = (string)record.Reader[ti.Name];
			recordData.Registered = (DateTime)record.Reader[ti.Registered];
			recordData.RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId];
			recordData.Updated = (DateTime)record.Reader[ti.Updated];
			recordData.UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId];
			recordData.UpdatedCount = (short)record.Reader[ti.UpdatedCount];
			return recordData;
		}


		/// <summary>Prepares an Insert that can be used to insert a record containing all data in this struct into the database.</summary>
		/// <param name="record">The given record data.</param>
		/// <return>The Insert that was prepared.</return>
		public static async Task<Insert> ToInsertAsync(this ForeignAppRecordData record, CancellationToken cancellationToken = default(CancellationToken))
		{
			var ti = TablesInfo.GetForeignAppTableInfo();
			var insert = S.NewInsert();

			// A zero id means "no id yet", so a new one is drawn from the sequence. Any other
			// value is kept. The drawn id is written back into the record, so the caller sees it
			// after the call.
			record.ForeignappId = (record.ForeignappId == default(int)) ? await Sequence.GetNextAsync(ti, cancellationToken) : record.ForeignappId;
			insert.FieldValuePairs.Add(ti.ForeignappId, S.Parameter(record.ForeignappId));
			insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
			insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only value passed with the extra true flag. The same pairing is
			// repeated in ToInsertsAsync and must stay in step with it.
			insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return insert;
		}

		/// <summary>Prepares an Insert that can be used to insert records containing all data in this struct into the database.</summary>
		/// <param name="records">The given record data.</param>
		/// <return>The Inserts that was prepared.</return>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ForeignAppRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetForeignAppTableInfo();

			// Counts the records that still have id zero so that one sequence call can reserve the
			// whole block. The records are enumerated twice, here and in the loop, so the sequence
			// must give the same items in the same order both times.
			var numNoId = records.Count(r => r.ForeignappId == default);
			// With no records missing an id, the sequence is not touched and noIdNum stays unused.
			var noIdNum = (numNoId > 0) ? await Sequence.GetNextAsync(ti, numNoId, cancellationToken) : 0;

			foreach (var record in records)
			{
				// Hands out the reserved block in order. For example, three records without an id
				// and a first reserved id of 100 get 100, 101 and 102. Records that already have
				// an id keep it and do not use up a number.
				record.ForeignappId = (record.ForeignappId == default(int)) ? noIdNum++ : record.ForeignappId;
				var insert = S.NewInsert();
				insert.FieldValuePairs.Add(ti.ForeignappId, S.Parameter(record.ForeignappId));
				insert.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
				insert.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				insert.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				insert.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				insert.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				insert.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return insert;
			}
		}

		/// <summary>Converts a ForeignAppRow to a ForeignAppRecordData</summary>
		/// <param name="row">The row.</param>
		/// <return>The ForeignAppRecordData.</return>
		public static ForeignAppRecordData ToRecordData(this ForeignAppRow row)
		{
			// Copies field by field. A field added to the row must also be added here, in
			// FromRecord and in both insert builders.
			var recordData = new ForeignAppRecordData();
			recordData.ForeignappId = row.ForeignappId;
			recordData.Name = row.Name;
			recordData.Registered = row.Registered;
			recordData.RegisteredAssociateId = row.RegisteredAssociateId;
			recordData.Updated = row.Updated;
			recordData.UpdatedAssociateId = row.UpdatedAssociateId;
			recordData.UpdatedCount = row.UpdatedCount;
			return recordData;
		}
	}
}
