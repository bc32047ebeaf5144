/*
 * Converts IntentGroupLink table data between database records, IntentGroupLinkRecordData objects
 * and Insert statements. On the read side, FromSelectAsync and FromSelect run a targeted select
 * and pass each record to FromRecord, which unboxes each column into its property. On the write
 * side, ToInsertAsync and ToInsertsAsync give a record an IntentgrouplinkId from Sequence when it
 * is still zero. They write that key back into the record and then add one parameter per column.
 * ToRecordData copies an existing IntentGroupLinkRow field by field, with no key assignment.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows 
{
	[ExcludeFromCodeCoverage]
	public static class IntentGroupLinkRecordDataExtensions
	{
		/// <summary>
		/// Fetches records from the database. Never returns null.
		/// </summary>
		public static IAsyncEnumerable<IntentGroupLinkRecordData> FromSelectAsync(this TargetedSelect<IntentGroupLinkTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Requests every column of the table, because FromRecord reads all eight mapped fields
			// from the reader.
			return select
				.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
		}
		/// <summary>
		/// Creates a new IntentGroupLinkRecordData from an existing record.
		/// </summary>
		public static IntentGroupLinkRecordData FromRecord(this TargetedDataRecord<IntentGroupLinkTableInfo> record)
		{
			var ti = record.Table;
			// Each value is unboxed with a direct cast, so a DBNull or a differently typed column
			// value throws InvalidCastException instead of producing a default.
			return new IntentGroupLinkRecordData
			{
				IntentgrouplinkId = (Int32)record.Reader[ti.IntentgrouplinkId],
				IntentId = (Int32)record.Reader[ti.IntentId],
				GroupId = (Int32)record.Reader[ti.GroupId],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (Int32)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (Int32)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (Int16)record.Reader[ti.UpdatedCount]
			};
		}
		/// <summary>
		/// Calculates the next value for each key field that has not been set. Updates 
		/// <paramref name="record"/> and building an Insert-sentence.
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this IntentGroupLinkRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetIntentGroupLinkTableInfo();
			var ins = S.NewInsert();
			// Zero counts as "not yet assigned". Only then is a sequence value fetched, and it is
			// stored back into the record so the caller can see the key after the insert is built.
			// For example, Id 0 becomes the next sequence value, while Id 17 stays 17.
			record.IntentgrouplinkId = record.IntentgrouplinkId == default ?
				await Sequence.GetNextAsync(ti, cancellationToken) : record.IntentgrouplinkId;
			ins.FieldValuePairs.Add(ti.IntentgrouplinkId, S.Parameter(record.IntentgrouplinkId));
			ins.FieldValuePairs.Add(ti.IntentId, S.Parameter(record.IntentId));
			ins.FieldValuePairs.Add(ti.GroupId, S.Parameter(record.GroupId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}
		/// <summary>
		/// Converts records to Insert objects that are ready to insert
		/// into the database. Updates the key fields of each record in <paramref name="records"/>.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<IntentGroupLinkRecordData> records,
			[System.Runtime.CompilerServices.EnumeratorCancellationAttribute] CancellationToken cancellationToken = default)
  		{
			var ti = TablesInfo.GetIntentGroupLinkTableInfo();
			// Counts the records that still need a key, so that one sequence call can reserve all
			// of them at once.
			var num = records.Count(r => r.IntentgrouplinkId == default);
			// When every record already has a key, no sequence call is made. The value 0 in next
			// is then never handed out, because no record takes the next++ branch.
			var next = num > 0 ? await Sequence.GetNextAsync(ti, num, cancellationToken) : 0;
			foreach(var record in records)
			{
				// Unkeyed records take consecutive values in enumeration order. For example, with
				// Ids 0, 42, 0 and a sequence result of 100, the records end up as 100, 42 and
				// 101.
				record.IntentgrouplinkId = record.IntentgrouplinkId == default ? next++ : record.IntentgrouplinkId;
				var ins = ZenreTix.Data.S.NewInsert();
				ins.FieldValuePairs.Add(ti.IntentgrouplinkId, ZenreTix.Data.S.Parameter(record.IntentgrouplinkId));
				ins.FieldValuePairs.Add(ti.IntentId, ZenreTix.Data.S.Parameter(record.IntentId));
				ins.FieldValuePairs.Add(ti.GroupId, ZenreTix.Data.S.Parameter(record.GroupId));
				ins.FieldValuePairs.Add(ti.Registered, ZenreTix.Data.S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, ZenreTix.Data.S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, ZenreTix.Data.S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, ZenreTix.Data.S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, ZenreTix.Data.S.Parameter(record.UpdatedCount, true));
				// Inserts are produced lazily, so a record's key is assigned only when enumeration
				// reaches that record.
				yield return ins;
			}
  		}
		/// <summary>
		/// Converts an existing row to a IntentGroupLinkRecordData
		/// </summary>
		public static IntentGroupLinkRecordData ToRecordData(this IntentGroupLinkRow row)
		{
			// A plain copy: an IntentgrouplinkId of 0 stays 0 here and is only replaced when
			// ToInsertAsync or ToInsertsAsync runs.
			return new IntentGroupLinkRecordData
			{
				IntentgrouplinkId = row.IntentgrouplinkId,
				IntentId = row.IntentId,
				GroupId = row.GroupId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};
		}


		/// <summary>
		/// Fetches records from the database. Never returns null.
		/// </summary>
		public static IEnumerable<IntentGroupLinkRecordData> FromSelect(this ZenreTix.Data.SQL.TargetedSelect<ZenreTix.CRM.Data.IntentGroupLinkTableInfo> select)
		{
			// Synchronous counterpart of FromSelectAsync, with the same all-columns request and
			// the same per-record mapping.
			return select
				.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}
	}
}
