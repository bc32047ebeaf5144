/*
 * Holds one SaintConfigurationTable row as an object of public fields and converts it to and from
 * the data layer. FromSelectAsync streams reader records through FromRecord, and ToRecordData
 * copies from a SaintConfigurationRow. ToInsertAsync and ToInsertsAsync turn objects back into
 * Insert statements. When an object's key is still zero, they draw a key from Sequence and write
 * it back onto the object, so callers see the assigned key afterwards. The same fourteen fields
 * are read and written by all four conversions, so a column change must be made in each.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	/// <summary>Represents a record of any type having all the fields of SaintConfigurationTable.</summary>
	[ExcludeFromCodeCoverage]
	public class SaintConfigurationRecordData
	{
		/// <summary>
		/// Zero means no key yet; both insert builders replace a zero with a value from the
		/// sequence and store it here.
		/// </summary>
		public int SaintConfigurationId;
		public short OwnerTable;
		public short Enabled;
		public int Period1;
		public int Period2;
		public int Period3;
		/// <summary>
		/// The DateTime fields start at DateTime.MinValue, and the insert builders write that value
		/// unchanged if it is never set.
		/// </summary>
		public DateTime GenerationStart = DateTime.MinValue;
		public DateTime GenerationEnd = DateTime.MinValue;
		public int RowsGenerated;
		public DateTime Registered = DateTime.MinValue;
		public int RegisteredAssociateId;
		public DateTime Updated = DateTime.MinValue;
		public int UpdatedAssociateId;
		public short UpdatedCount;
	}

	[ExcludeFromCodeCoverage]
	public static partial class SaintConfigurationRecordDataExtensions
	{
		/// <summary>
		/// The attribute asks the sync method generator to emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<SaintConfigurationRecordData> FromSelectAsync(this TargetedSelect<SaintConfigurationTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Every column of the table is selected so that FromRecord can read each field by its
			// column. The mapping runs lazily, one row at a time as the caller enumerates.
			return select.RecordsAsync(cancellationToken, select.Table.All)
				.Select(record => record.FromRecord());
		}

		/// <summary>Copies the fields of this record to a new `SaintConfigurationRecordData` object having all the fields of SaintConfigurationTable.</summary>
		public static SaintConfigurationRecordData FromRecord(this TargetedDataRecord<SaintConfigurationTableInfo> record)
		{
			// Each value is unboxed with a direct cast, so a DBNull or a differently typed column
			// value, such as a short unboxed as int, throws InvalidCastException.
			var ti = record.Table;
			return new SaintConfigurationRecordData
			{
				SaintConfigurationId = (int)record.Reader[ti.SaintConfigurationId],
				OwnerTable = (short)record.Reader[ti.OwnerTable],
				Enabled = (short)record.Reader[ti.Enabled],
				Period1 = (int)record.Reader[ti.Period1],
				Period2 = (int)record.Reader[ti.Period2],
				Period3 = (int)record.Reader[ti.Period3],
				GenerationStart = (DateTime)record.Reader[ti.GenerationStart],
				GenerationEnd = (DateTime)record.Reader[ti.GenerationEnd],
				RowsGenerated = (int)record.Reader[ti.RowsGenerated],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>Creates a new object having all the fields of `this` record, for insertion into SaintConfigurationTable</summary>
		public static async Task<Insert> ToInsertAsync(this SaintConfigurationRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaintConfigurationTableInfo();

			var ins = S.NewInsert();

			// Only a zero key pulls a new sequence value. It is stored on the record, so building
			// the insert again for the same object reuses that key instead of consuming another.
			record.SaintConfigurationId = (record.SaintConfigurationId == default) ? await Sequence.GetNextAsync(ti, cancellationToken) : record.SaintConfigurationId;
			ins.FieldValuePairs.Add(ti.SaintConfigurationId, S.Parameter(record.SaintConfigurationId));
			// The extra true argument is passed for exactly the three short fields: OwnerTable,
			// Enabled and UpdatedCount.
			ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
			ins.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
			ins.FieldValuePairs.Add(ti.Period1, S.Parameter(record.Period1));
			ins.FieldValuePairs.Add(ti.Period2, S.Parameter(record.Period2));
			ins.FieldValuePairs.Add(ti.Period3, S.Parameter(record.Period3));
			ins.FieldValuePairs.Add(ti.GenerationStart, S.Parameter(record.GenerationStart));
			ins.FieldValuePairs.Add(ti.GenerationEnd, S.Parameter(record.GenerationEnd));
			ins.FieldValuePairs.Add(ti.RowsGenerated, S.Parameter(record.RowsGenerated));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>Creates a sequence of insert statements, one for each record, that can be used to write the sequence of records to the database.</summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SaintConfigurationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSaintConfigurationTableInfo();

			// Missing keys are counted first so one sequence call covers the whole batch. For
			// example, if 3 of 5 records have id 0 and the call returns 100, those three get 100,
			// 101 and 102 in enumeration order.
			var countInRecordsWithoutPrimaryKey = records.Count(r => r.SaintConfigurationId == default);
			// When every record already has a key, no sequence call is made.
			var nextValueFromSequence = (countInRecordsWithoutPrimaryKey > 0) ? await Sequence.GetNextAsync(ti, countInRecordsWithoutPrimaryKey, cancellationToken) : 0;

			foreach(var record in records)
			{
				// The post-increment hands out the current value and advances the counter for the
				// next record lacking a key.
				record.SaintConfigurationId = (record.SaintConfigurationId == default) ? nextValueFromSequence++ : record.SaintConfigurationId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SaintConfigurationId, S.Parameter(record.SaintConfigurationId));
				ins.FieldValuePairs.Add(ti.OwnerTable, S.Parameter(record.OwnerTable, true));
				ins.FieldValuePairs.Add(ti.Enabled, S.Parameter(record.Enabled, true));
				ins.FieldValuePairs.Add(ti.Period1, S.Parameter(record.Period1));
				ins.FieldValuePairs.Add(ti.Period2, S.Parameter(record.Period2));
				ins.FieldValuePairs.Add(ti.Period3, S.Parameter(record.Period3));
				ins.FieldValuePairs.Add(ti.GenerationStart, S.Parameter(record.GenerationStart));
				ins.FieldValuePairs.Add(ti.GenerationEnd, S.Parameter(record.GenerationEnd));
				ins.FieldValuePairs.Add(ti.RowsGenerated, S.Parameter(record.RowsGenerated));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				// Inserts are yielded lazily, so records the caller has not yet iterated to keep
				// id 0. The sequence block, however, is reserved on the first MoveNext.
				yield return ins;
			}
		}

		/// <summary>Copies the field values of `row` to a new SaintConfigurationRecordData record.</summary>
		public static SaintConfigurationRecordData ToRecordData(this SaintConfigurationRow row)
		{
			// This is a plain field-by-field copy; no key is assigned here, so a zero id stays
			// zero until an insert builder runs.
			return new SaintConfigurationRecordData
			{
				SaintConfigurationId = row.SaintConfigurationId,
				OwnerTable = row.OwnerTable,
				Enabled = row.Enabled,
				Period1 = row.Period1,
				Period2 = row.Period2,
				Period3 = row.Period3,
				GenerationStart = row.GenerationStart,
				GenerationEnd = row.GenerationEnd,
				RowsGenerated = row.RowsGenerated,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};
		}
	}
}
