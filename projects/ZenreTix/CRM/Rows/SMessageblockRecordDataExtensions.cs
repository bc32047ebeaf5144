/*
 * Maps SMessageblock table data between reader records, row objects and SMessageblockRecordData,
 * and builds Insert statements from record data. The select helpers read every column through the
 * table's All list and convert each record with FromRecord. The insert builders give zero-id
 * records an id from Sequence, write that id back onto the record, and then add one parameter per
 * column.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public static class SMessageblockRecordDataExtensions
	{
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static IAsyncEnumerable<SMessageblockRecordData> FromSelectAsync(this TargetedSelect<SMessageblockTableInfo> select, CancellationToken cancellationToken = default)
		{
			var ti = select.Table;
			// The projection is lazy, so each record is converted only as the async sequence is
			// consumed.
			return select.RecordsAsync(cancellationToken, ti.All).Select(record => record.FromRecord());
		}

		public static SMessageblockRecordData FromRecord(this TargetedDataRecord<SMessageblockTableInfo> record)
		{
			var ti = record.Table;

			// Each column value is cast straight to its CLR type, so the reader must include all
			// of these columns, as ti.All does for the select helpers.
			var recordData = new SMessageblockRecordData()
			{
				SMessageblockId = (int)record.Reader[ti.SMessageblockId],
				Block = (string)record.Reader[ti.Block],
				AssociateId = (int)record.Reader[ti.AssociateId],
				Registered = (System.DateTime)record.Reader[ti.Registered],
				RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
				Updated = (System.DateTime)record.Reader[ti.Updated],
				UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
				UpdatedCount = (short)record.Reader[ti.UpdatedCount]
			};

			return recordData;
		}

		public static async Task<Insert> ToInsertAsync(this SMessageblockRecordData record, CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSMessageblockTableInfo();
			var ins = S.NewInsert();

			// A nonzero id is kept as it is; only zero counts as unassigned and leads to one
			// sequence call for this record.
			record.SMessageblockId = (record.SMessageblockId != 0) ? record.SMessageblockId : await Sequence.GetNextAsync(ti, cancellationToken);
			ins.FieldValuePairs.Add(ti.SMessageblockId, S.Parameter(record.SMessageblockId));
			ins.FieldValuePairs.Add(ti.Block, S.Parameter(record.Block));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
			ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
			ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
			ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

			return ins;
		}

		/// <summary>
		/// This is an async iterator, so nothing runs until enumeration starts, including the
		/// sequence request.
		/// </summary>
		public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<SMessageblockRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
		{
			var ti = TablesInfo.GetSMessageblockTableInfo();

			int nextId = 0;
			// Ids for all zero-id records are reserved in one call. Records is enumerated twice,
			// once here and once in the loop, so it must yield the same items both times.
			int countWithoutIds = records.Count(r => r.SMessageblockId == 0);
			if (countWithoutIds > 0)
				nextId = await Sequence.GetNextAsync(ti, countWithoutIds, cancellationToken);

			foreach (var record in records)
			{
				// The value from Sequence is used as the first of consecutive ids. For example,
				// with three records where two have id 0 and the sequence returns 500, those two
				// get 500 and 501 in enumeration order, and the third keeps its own id.
				record.SMessageblockId = (record.SMessageblockId == 0) ? nextId++ : record.SMessageblockId;

				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.SMessageblockId, S.Parameter(record.SMessageblockId));
				ins.FieldValuePairs.Add(ti.Block, S.Parameter(record.Block));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
				ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
				ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
				ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

				yield return ins;
			}
		}

		/// <summary>
		/// Copies the row field by field, with no id allocation and no database access.
		/// </summary>
		public static SMessageblockRecordData ToRecordData(this SMessageblockRow row)
		{
			var recordData = new SMessageblockRecordData()
			{
				SMessageblockId = row.SMessageblockId,
				Block = row.Block,
				AssociateId = row.AssociateId,
				Registered = row.Registered,
				RegisteredAssociateId = row.RegisteredAssociateId,
				Updated = row.Updated,
				UpdatedAssociateId = row.UpdatedAssociateId,
				UpdatedCount = row.UpdatedCount
			};

			return recordData;
		}

		public static IEnumerable<SMessageblockRecordData> FromSelect(this TargetedSelect<SMessageblockTableInfo> select)
		{
			var ti = select.Table;
			// Synchronous counterpart of FromSelectAsync, using the same column list and the same
			// per-record mapping.
			return select.Records(ti.All).Select(record => record.FromRecord());
		}
	}
}
