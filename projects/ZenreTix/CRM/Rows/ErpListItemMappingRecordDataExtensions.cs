/*
 * Maps ErpListItemMapping table data between its three forms: raw selected records,
 * ErpListItemMappingRecordData objects and SQL Insert statements. Selects are read with every
 * column of the table and turned into record data through FromRecord. Row objects are copied into
 * record data by ToRecordData. Insert building fills in missing primary keys from the table's
 * sequence before adding the column values, and writes each assigned key back into the record
 * passed in.
 */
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

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class ErpListItemMappingRecordDataExtensions
	{
		/// <summary>
		/// The select is run asking for every column, so FromRecord can read each field it expects;
		/// rows are mapped lazily as the async stream is enumerated.
		/// </summary>
		public static IAsyncEnumerable<ErpListItemMappingRecordData> FromSelectAsync(this TargetedSelect<ErpListItemMappingTableInfo> select, CancellationToken cancellationToken = default)
			=> select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());

		/// <summary>
		/// Each column is read with a direct cast, so the stored value must already be of the cast
		/// type; a column holding another type makes the cast throw.
		/// </summary>
		public static ErpListItemMappingRecordData FromRecord(this TargetedDataRecord<ErpListItemMappingTableInfo> record)
		{
			var ti = record.Table;
			return new ErpListItemMappingRecordData
			{
				ErpListItemMappingId = (int)record.Reader[ti.ErpListItemMappingId],
				ErpFieldId = (int)record.Reader[ti.ErpFieldId],
				ErpItemKey = (String)record.Reader[ti.ErpItemKey],
				CrmItemKey = (int)record.Reader[ti.CrmItemKey],
				Registered = (DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (Int16)record.Reader[ti.UpdatedCount],
			};
		}

		/// <summary>
		/// A key of 0 means "not yet assigned". Such a record gets the next sequence value, one
		/// sequence call per record. That value is written back into the record, so the caller sees
		/// the key that will be inserted.
		/// </summary>
		public static async Task<Insert> ToInsertAsync( this ErpListItemMappingRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetErpListItemMappingTableInfo();

			var ins = S.NewInsert();

			record.ErpListItemMappingId = record.ErpListItemMappingId != 0 ? record.ErpListItemMappingId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.ErpListItemMappingId, S.Parameter(record.ErpListItemMappingId));
			ins.FieldValuePairs.Add(ti.ErpFieldId, S.Parameter(record.ErpFieldId));
			ins.FieldValuePairs.Add(ti.ErpItemKey, S.Parameter(record.ErpItemKey));
			ins.FieldValuePairs.Add(ti.CrmItemKey, S.Parameter(record.CrmItemKey));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			// UpdatedCount is the only parameter built with the extra true argument.
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		/// Batch form of ToInsertAsync. All missing keys are reserved with one sequence call.
		/// Nothing runs until the result is first enumerated. Keys are written into each record
		/// only as its insert is yielded.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ErpListItemMappingRecordData> records,
			[EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetErpListItemMappingTableInfo();

			{
				var countToAssign = records.Count(r => r.ErpListItemMappingId == 0);
				// The returned value is used as the first key of a run of countToAssign keys. For
				// example, records with keys 0, 7, 0 give countToAssign 2. If the sequence returns
				// 100, the inserts carry 100, 7 and 101. When no key is missing, the sequence is
				// not called.
				var nextFreeKey = countToAssign > 0 ? await Sequence.GetNextAsync(ti, countToAssign, cancellationToken) : 0;
				foreach (var record in records)
				{
					record.ErpListItemMappingId = record.ErpListItemMappingId != 0 ? record.ErpListItemMappingId : nextFreeKey++;
					var ins = S.NewInsert();
					ins.FieldValuePairs.Add(ti.ErpListItemMappingId, S.Parameter(record.ErpListItemMappingId));
					ins.FieldValuePairs.Add(ti.ErpFieldId, S.Parameter(record.ErpFieldId));
					ins.FieldValuePairs.Add(ti.ErpItemKey, S.Parameter(record.ErpItemKey));
					ins.FieldValuePairs.Add(ti.CrmItemKey, S.Parameter(record.CrmItemKey));
					ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
					ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
					ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
					ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
					ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

					yield return ins;
				}
			}
		}

		public static ErpListItemMappingRecordData ToRecordData(this ErpListItemMappingRow row)
			=> new ErpListItemMappingRecordData
			{
				ErpListItemMappingId = row.ErpListItemMappingId,
				ErpFieldId = row.ErpFieldId,
				ErpItemKey = row.ErpItemKey,
				CrmItemKey = row.CrmItemKey,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount,
			};

		/// <summary>
		/// Synchronous counterpart of FromSelectAsync: the rows are mapped lazily as the result is
		/// enumerated.
		/// </summary>
		public static IEnumerable<ErpListItemMappingRecordData> FromSelect(this TargetedSelect<ErpListItemMappingTableInfo> select)
			=> select.Records(select.Table.All).Select(record => record.FromRecord());
	}
}
