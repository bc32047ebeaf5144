/*
 * Converts rows of the preference table between database readers, row objects, plain data records
 * and insert statements. FromSelect and FromSelectAsync ask for every column and turn each reader
 * row into a record through FromRecord. ToInsertAsync and ToInsertsAsync go the other way: they
 * give a record whose PreferenceId is zero an id from the table's sequence, write that id back
 * into the record, then build an insert with one parameter per column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SqlServer;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

#nullable enable

namespace ZenreTix.CRM.Rows {
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]	
	public static class PreferenceRecordDataExtensions {
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<PreferenceRecordData> FromSelectAsync(this TargetedSelect<PreferenceTableInfo> select, CancellationToken cancellationToken = default) {
			// FromRecord reads all eight columns, so the selection must contain every column,
			// which select.Table.All provides.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
		}
		
		public static PreferenceRecordData FromRecord(this TargetedDataRecord<PreferenceTableInfo> record) {
			var ti = record.Table;
			// Each value is cast straight from the reader, so a database null or a value of
			// another type makes the cast throw instead of yielding a default.
			var result = new PreferenceRecordData {
				PreferenceId = (int)record.Reader[ti.PreferenceId],
				Type = (short)record.Reader[ti.Type],
				Pdata = (string)record.Reader[ti.Pdata],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
			return result;
		}

		public static async System.Threading.Tasks.Task<Insert> ToInsertAsync(this PreferenceRecordData record, CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetPreferenceTableInfo();
			var ins = S.NewInsert();
			// Zero marks a record without an id; any other id is kept. The chosen id is stored
			// back in the record, so the caller sees the key that was inserted. Each call queries
			// the sequence separately.
			record.PreferenceId = record.PreferenceId != 0 ? record.PreferenceId : await ZenreTix.Data.Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.PreferenceId, S.Parameter(record.PreferenceId));
			ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
			ins.FieldValuePairs.Add(ti.Pdata, S.Parameter(record.Pdata));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}
		
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<PreferenceRecordData> records, [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default) {
			var ti = TablesInfo.GetPreferenceTableInfo();
			
			// records is enumerated twice, here and in the loop, so it must yield the same objects
			// both times or the ids counted here will not match those assigned.
			var countWithoutID = records.Count(r => r.PreferenceId == 0);
			
			// Get a block of IDs in one go so we avoid multiple queries
			var nextId = countWithoutID > 0 
				? await ZenreTix.Data.Sequence.GetNextAsync(ti, countWithoutID, cancellationToken: cancellationToken)
				: 0;
			
			foreach (var record in records)
			{
				// Ids from the block are handed out in order, e.g. ids 0, 7, 0 with a block
				// starting at 100 become 100, 7, 101.
				record.PreferenceId = record.PreferenceId != 0 ? record.PreferenceId : nextId++;
			
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.PreferenceId, S.Parameter(record.PreferenceId));
				ins.FieldValuePairs.Add(ti.Type, S.Parameter(record.Type, true));
				ins.FieldValuePairs.Add(ti.Pdata, S.Parameter(record.Pdata));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Inserts are built lazily, one per item the caller consumes.
				yield return ins;
			}
		}
		
		/// <summary>
		/// A field-by-field copy; no id is assigned here.
		/// </summary>
		public static PreferenceRecordData ToRecordData(this PreferenceRow row) {
			return new PreferenceRecordData {
				PreferenceId = row.PreferenceId,
				Type = row.Type,
				Pdata = row.Pdata,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
				};
		}
			
		public static IEnumerable<PreferenceRecordData> FromSelect(this TargetedSelect<PreferenceTableInfo> select) {
			return select.Records(select.Table.All)
				.Select(record => record.FromRecord());
		}

	}
}
