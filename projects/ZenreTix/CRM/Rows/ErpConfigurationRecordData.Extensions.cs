/*
 * Maps ErpConfigurationRecordData to and from SQL for the ErpConfiguration table. Insert
 * statements are built from records, and the nine fields are written in one fixed column order.
 * Any record whose ErpConfigurationId is zero first gets a key from Sequence, and that key is
 * written back onto the record. In the other direction, records are built either from an
 * ErpConfigurationRow or from each row returned by a select.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Threading;
	using System.Threading.Tasks;
	using Zomp.SyncMethodGenerator;

	using System.Collections;

	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Util;

	using S = ZenreTix.Data.S;

	/// <summary>
	/// Extension methods for the ErpConfigurationRecordData <br />
	/// Do not modify this, changes will be overwritten
	/// </summary>
	[ExcludeFromCodeCoverage]
	public static partial class ErpConfigurationRecordDataExtensions
	{
		#region ToInsertAsync(this TableRowBase row, ...)

		/// <summary> Creates an insert scan initialized with the given row
		/// </summary>
		public static async Task<Insert> ToInsertAsync(this ErpConfigurationRecordData record, CancellationToken cancellationToken = default)
		{
			// Zero is treated as "no key yet"; a nonzero ErpConfigurationId is kept unchanged, so
			// callers can insert records with keys they chose themselves.
			ErpConfigurationTableInfo ti = TablesInfo.GetErpConfigurationTableInfo();
			Insert ins = S.NewInsert();
			// The assigned key is stored on the record itself, so after the call the caller can
			// read the key that will be inserted.
			record.ErpConfigurationId = record.ErpConfigurationId != 0 ? record.ErpConfigurationId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ErpConfigurationId, S.Parameter(record.ErpConfigurationId));
			ins.FieldValuePairs.Add(ti.ConnectionRank, S.Parameter(record.ConnectionRank));
			ins.FieldValuePairs.Add(ti.SyncInterval, S.Parameter(record.SyncInterval));
			ins.FieldValuePairs.Add(ti.SyncRunning, S.Parameter(record.SyncRunning, true));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
			return ins;
		}

		/// <summary>
		/// Batch form of ToInsertAsync. It reserves all missing keys with one Sequence call instead
		/// of one call per record.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpConfigurationRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			ErpConfigurationTableInfo ti = TablesInfo.GetErpConfigurationTableInfo();
			// Only records with a zero key count toward the reservation; when there are none,
			// Sequence is not called at all.
			int nulls = records.Count(r => r.ErpConfigurationId == 0);
			// The returned value is used as the first key and is then incremented once per
			// zero-key record. Example: for keys 0, 7, 0, nulls is 2; if Sequence returns 100, the
			// records get 100, 7 and 101.
			int erpConfigurationId = nulls <= 0 ? 0 : await Sequence.GetNextAsync(ti, nulls, cancellationToken);

			foreach (ErpConfigurationRecordData record in records)
			{
				// The post-increment hands out the current value and then advances it, so two
				// zero-key records never receive the same key.
				record.ErpConfigurationId = record.ErpConfigurationId != 0 ? record.ErpConfigurationId : erpConfigurationId++;
				Insert ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.ErpConfigurationId, S.Parameter(record.ErpConfigurationId));
				ins.FieldValuePairs.Add(ti.ConnectionRank, S.Parameter(record.ConnectionRank));
				ins.FieldValuePairs.Add(ti.SyncInterval, S.Parameter(record.SyncInterval));
				ins.FieldValuePairs.Add(ti.SyncRunning, S.Parameter(record.SyncRunning, true));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
				yield return ins;
			}
		}

		#endregion ToInsertAsync(this TableRowBase row, ...)

		/// <summary>
		/// Plain in-memory copy of the same nine fields, with no database access.
		/// </summary>
		public static ErpConfigurationRecordData ToRecordData(this ErpConfigurationRow row)
		{
			return new ErpConfigurationRecordData()
			{
				ErpConfigurationId = row.ErpConfigurationId, ConnectionRank = row.ConnectionRank, SyncInterval = row.SyncInterval, SyncRunning = row.SyncRunning, Registered = row.Registered, RegisteredAssociateId = row.RegisteredAssociateId, Updated = row.Updated, UpdatedAssociateId = row.UpdatedAssociateId, UpdatedCount = row.UpdatedCount
			};
		}

		#region FromSelect(this ..., Select select)

		/// <summary>
		/// The generator attribute produces a synchronous counterpart of this method.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<ErpConfigurationRecordData> FromSelectAsync(this TargetedSelect<ErpConfigurationTableInfo> select, CancellationToken cancellationToken = default)
		{
			// Selects every column of the table and converts each returned record lazily as the
			// sequence is enumerated.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
		}

		public static ErpConfigurationRecordData FromRecord(this TargetedDataRecord<ErpConfigurationTableInfo> record)
		{
			ErpConfigurationTableInfo ti = record.Table;
			// Each cast expects the column value to already have the field's exact type, for
			// example int or short. The set of fields matches the one written by the insert
			// methods.
			ErpConfigurationRecordData data = new ErpConfigurationRecordData()
			{
				ErpConfigurationId = (int)record.Reader[ti.ErpConfigurationId], ConnectionRank = (string)record.Reader[ti.ConnectionRank], SyncInterval = (int)record.Reader[ti.SyncInterval], SyncRunning = (short)record.Reader[ti.SyncRunning], Registered = (System.DateTime)record.Reader[ti.Registered], RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId], Updated = (System.DateTime)record.Reader[ti.Updated], UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId], UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};
			return data;
		}

		#endregion FromSelect(this ..., Select select)
	}
}
